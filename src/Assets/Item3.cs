/*
 * Runs a third inventory slot, identical in behaviour to the second but tied to Manager.item3.
 * Only the five food names give it a sprite; any other name leaves it hidden and unclickable. open
 * and close toggle its renderer and collider. A click stores the food name in Manager.item, closes
 * bag_window and opens the shared detail window. Then it opens the food or flower sub-window, or,
 * when Manager.story is 4, enables the detail window's collider and the linebreak renderer and
 * animator.
 */
using UnityEngine;

public class Item3 : MonoBehaviour
{
    public Texture2D cursorTexture;
    public Sprite anpan;
    public Sprite sandwitch;
    public Sprite hotdog;
    public Sprite crowassan;
    public Sprite chococorone;
    public GameObject item_window;
    public GameObject item_window2;
    public GameObject item_window3;
    public GameObject item_image;
    public GameObject item_canvas;
    public GameObject item_canvas2;
    public GameObject item_canvas3;
    public GameObject eat;
    public GameObject give1;
    public GameObject pack_in1;
    public GameObject give2;
    public GameObject pack_in2;
    public GameObject bag_window;
    public GameObject linebreak;
    /// <summary>
    /// Hides the slot at load so it draws nothing and ignores the mouse until open runs.
    /// </summary>
    void Awake()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Enables the slot, then reads Manager.item3. A food name picks its sprite; anything else,
    /// such as "rose_red", reaches default and turns the slot back off.
    /// </summary>
    void open()
    {
        GetComponent<Renderer>().enabled = true;
        GetComponent<BoxCollider2D>().enabled = true;
        // Throws if no object named Manager is found, because GetComponent is then called on null.
        switch (GameObject.Find("Manager").GetComponent<Manager>().item3)
        {
            case "anpan": GetComponent<SpriteRenderer>().sprite = anpan; break;
            case "sandwitch": GetComponent<SpriteRenderer>().sprite = sandwitch; break;
            case "hotdog": GetComponent<SpriteRenderer>().sprite = hotdog; break;
            case "crowassan": GetComponent<SpriteRenderer>().sprite = crowassan; break;
            case "chococorone": GetComponent<SpriteRenderer>().sprite = chococorone; break;
            default:
                GetComponent<Renderer>().enabled = false;
                GetComponent<BoxCollider2D>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Same hidden, unclickable state that Awake sets.
    /// </summary>
    void close()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    private void OnMouseDown()
    {
        // Disabled first so this slot cannot be clicked again until open re-enables it.
        GetComponent<BoxCollider2D>().enabled = false;
        // Only the five food names are copied. For any other value Manager.item is left unchanged
        // by this click.
        switch (GameObject.Find("Manager").GetComponent<Manager>().item3)
        {
            case "anpan":
                GameObject.Find("Manager").GetComponent<Manager>().item = "anpan"; break;
            case "sandwitch":
                GameObject.Find("Manager").GetComponent<Manager>().item = "sandwitch"; break;
            case "hotdog":
                GameObject.Find("Manager").GetComponent<Manager>().item = "hotdog"; break;
            case "crowassan":
                GameObject.Find("Manager").GetComponent<Manager>().item = "crowassan"; break;
            case "chococorone":
                GameObject.Find("Manager").GetComponent<Manager>().item = "chococorone"; break;
        }
        // Closing happens before opening the detail window, its image and its canvas.
        bag_window.SendMessage("close");
        item_window.SendMessage("open");
        item_image.SendMessage("open");
        item_canvas.SendMessage("open");

        // Checks Manager.item3 directly, so the branch matches the switch above.
        if (GameObject.Find("Manager").GetComponent<Manager>().item3 == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item3 == "sandwitch" || GameObject.Find("Manager").GetComponent<Manager>().item3 == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item3 == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item3 == "chococorone")
        {
            // Both branches handle story 4 identically, so outside story 4 is the only case where
            // food and non-food take different paths.
            if (GameObject.Find("Manager").GetComponent<Manager>().story == 4)
            {
                item_window.GetComponent<BoxCollider2D>().enabled = true;
                linebreak.GetComponent<SpriteRenderer>().enabled = true;
                linebreak.GetComponent<Animator>().enabled = true;
            }
            else
            {
                item_window3.SendMessage("open");
                item_canvas3.SendMessage("open");
                eat.SendMessage("open");
                give2.SendMessage("open");
                pack_in2.SendMessage("open");
            }
        }
        else
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().story == 4)
            {
                item_window.GetComponent<BoxCollider2D>().enabled = true;
                linebreak.GetComponent<SpriteRenderer>().enabled = true;
                linebreak.GetComponent<Animator>().enabled = true;
            }
            else
            {
                // Non-food path: opens the flower sub-window with give1 and pack_in1, and no eat
                // option.
                item_window2.SendMessage("open");
                item_canvas2.SendMessage("open");
                give1.SendMessage("open");
                pack_in1.SendMessage("open");
            }
        }
    }

    void OnMouseEnter()
    {
        // Hotspot is 12 pixels right of and 8 pixels down from the texture's top-left corner.
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        // Null switches back to the system default cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
