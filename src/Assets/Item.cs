/*
 * Drives one clickable inventory slot. The slot reads an item name from the object named Manager
 * and shows the matching sprite, or stays hidden when the name matches none. It starts hidden in
 * Awake and is shown or hidden again through open and close, whose names match the SendMessage
 * strings this class itself sends to other windows. item_int picks which of Manager's item1 to
 * item19 fields the slot reads. A click copies the slot's name into Manager.item, closes
 * bag_window and opens a shared detail window, then opens a food or a flower sub-window unless
 * Manager.story is 4.
 */
using System.Collections.Generic;
using UnityEngine;

public class Item : MonoBehaviour
{

    static Dictionary<string, int> t;
    /// <summary>
    /// Slot number that open maps to Manager.item1 through item19. Any other value matches no case,
    /// so item keeps the name it already held, and that name alone decides whether the slot shows
    /// or hides.
    /// </summary>
    public int item_int;
    /// <summary>
    /// Name of the item in this slot, refreshed on each open and copied into Manager.item on click.
    /// OnMouseDown treats it as food only when it equals one of the five food names exactly, case
    /// included.
    /// </summary>
    public string item;
    /// <summary>
    /// Cursor image swapped in while the pointer is over the slot.
    /// </summary>
    public Texture2D cursorTexture;
    /// <summary>
    /// Shared detail window opened on every click. In story 4 its own BoxCollider2D is also
    /// switched on directly.
    /// </summary>
    public GameObject item_window;
    /// <summary>
    /// Sub-window opened, with item_canvas2, give1 and pack_in1, for every name that is not one of
    /// the five foods.
    /// </summary>
    public GameObject item_window2;
    /// <summary>
    /// Sub-window opened, with item_canvas3, eat, give2 and pack_in2, only for the five food names.
    /// </summary>
    public GameObject item_window3;
    public GameObject item_image;
    public GameObject item_canvas;
    public GameObject item_canvas2;
    public GameObject item_canvas3;
    /// <summary>
    /// Offered only in the food branch; flowers and bouquets never get it.
    /// </summary>
    public GameObject eat;
    public GameObject give1;
    public GameObject give2;
    public GameObject pack_in1;
    public GameObject pack_in2;
    /// <summary>
    /// Closed on each click before any item window is opened.
    /// </summary>
    public GameObject bag_window;
    /// <summary>
    /// In story 4 its SpriteRenderer and Animator are switched on directly rather than through a
    /// message.
    /// </summary>
    public GameObject linebreak;
    /// <summary>
    /// Each Sprite field pairs with one name string in open. A field left unset makes the enabled
    /// renderer draw nothing.
    /// </summary>
    public Sprite anpan;
    public Sprite sandwitch;
    public Sprite hotdog;
    public Sprite crowassan;
    public Sprite chococorone;
    public Sprite margaret_white;
    public Sprite margaret_pink;
    public Sprite rose_red;
    public Sprite rose_white;
    public Sprite tulip_red;
    public Sprite tulip_yellow;
    public Sprite carnation_red;
    public Sprite carnation_pink;
    public Sprite lily;
    public Sprite marigold;
    public Sprite dahlia_pink;
    public Sprite dahlia_white;
    public Sprite rosemary;
    public Sprite anemone_blue;
    public Sprite anemone_red;
    public Sprite anemone_purple;
    //Bouquet
    public Sprite margaret_bouquet_white;
    public Sprite margaret_bouquet_pink;
    public Sprite margaret_bouquet_whitepink;
    public Sprite tulip_bouquet_red;
    public Sprite tulip_bouquet_yellow;
    public Sprite tulip_bouquet_redyellow;
    public Sprite rose_bouquet_red;
    public Sprite rose_bouquet_white;
    public Sprite rose_bouquet_redwhite;
    public Sprite carnation_bouquet_red;
    public Sprite carnation_bouquet_pink;
    public Sprite carnation_bouquet_redpink;
    public Sprite marigold_bouquet;
    public Sprite lily_bouquet;
    public Sprite rosemary_bouquet;
    public Sprite dahlia_bouquet_pink;
    public Sprite dahlia_bouquet_white;
    public Sprite dahlia_bouquet_pinkwhite;
    public Sprite anemone_bouquet_blue;
    public Sprite anemone_bouquet_red;
    public Sprite anemone_bouquet_purple;
    public Sprite anemone_bouquet_bluered;
    public Sprite anemone_bouquet_redpurple;
    public Sprite anemone_bouquet_bluepurple;
    public Sprite anemone_bouquet_blueredpurple;

    /// <summary>
    /// Hides the slot and turns off its collider at load, so it neither draws nor receives
    /// OnMouseDown or OnMouseEnter until open runs.
    /// </summary>
    void Awake()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Makes the slot visible and clickable first, then picks the name and the sprite. The default
    /// branch undoes the first step, so a name with no case ends hidden. Example: with item_int 3
    /// and Manager.item3 "lily", the lily sprite shows; with Manager.item3 "rose_pink", no case
    /// matches and the slot hides.
    /// </summary>
    void open()
    {
        GetComponent<Renderer>().enabled = true;
        GetComponent<BoxCollider2D>().enabled = true;
        // Each case looks up the object named Manager again. If no such object exists,
        // GetComponent is called on null and throws before item changes.
        switch(item_int)
        {
            case 1: item = GameObject.Find("Manager").GetComponent<Manager>().item1; break;
            case 2: item = GameObject.Find("Manager").GetComponent<Manager>().item2; break;
            case 3: item = GameObject.Find("Manager").GetComponent<Manager>().item3; break;
            case 4: item = GameObject.Find("Manager").GetComponent<Manager>().item4; break;
            case 5: item = GameObject.Find("Manager").GetComponent<Manager>().item5; break;
            case 6: item = GameObject.Find("Manager").GetComponent<Manager>().item6; break;
            case 7: item = GameObject.Find("Manager").GetComponent<Manager>().item7; break;
            case 8: item = GameObject.Find("Manager").GetComponent<Manager>().item8; break;
            case 9: item = GameObject.Find("Manager").GetComponent<Manager>().item9; break;
            case 10: item = GameObject.Find("Manager").GetComponent<Manager>().item10; break;
            case 11: item = GameObject.Find("Manager").GetComponent<Manager>().item11; break;
            case 12: item = GameObject.Find("Manager").GetComponent<Manager>().item12; break;
            case 13: item = GameObject.Find("Manager").GetComponent<Manager>().item13; break;
            case 14: item = GameObject.Find("Manager").GetComponent<Manager>().item14; break;
            case 15: item = GameObject.Find("Manager").GetComponent<Manager>().item15; break;
            case 16: item = GameObject.Find("Manager").GetComponent<Manager>().item16; break;
            case 17: item = GameObject.Find("Manager").GetComponent<Manager>().item17; break;
            case 18: item = GameObject.Find("Manager").GetComponent<Manager>().item18; break;
            case 19: item = GameObject.Find("Manager").GetComponent<Manager>().item19; break;
        }
        // Matching is on exact, case-sensitive strings. Bouquet names are separate cases, so a
        // bouquet name never falls back to its single-flower sprite.
        switch (item)
        {
            case "anpan": GetComponent<SpriteRenderer>().sprite = anpan; break;
            case "sandwitch": GetComponent<SpriteRenderer>().sprite = sandwitch; break;
            case "hotdog": GetComponent<SpriteRenderer>().sprite = hotdog; break;
            case "crowassan": GetComponent<SpriteRenderer>().sprite = crowassan; break;
            case "chococorone": GetComponent<SpriteRenderer>().sprite = chococorone; break;
            case "margaret_white": GetComponent<SpriteRenderer>().sprite = margaret_white; break;
            case "margaret_pink": GetComponent<SpriteRenderer>().sprite = margaret_pink; break;
            case "tulip_red": GetComponent<SpriteRenderer>().sprite = tulip_red;break;
            case "tulip_yellow": GetComponent<SpriteRenderer>().sprite = tulip_yellow; break;
            case "rose_red": GetComponent<SpriteRenderer>().sprite = rose_red; break;
            case "rose_white": GetComponent<SpriteRenderer>().sprite = rose_white; break;
            case "carnation_red": GetComponent<SpriteRenderer>().sprite = carnation_red; break;
            case "carnation_pink": GetComponent<SpriteRenderer>().sprite = carnation_pink; break;
            case "marigold": GetComponent<SpriteRenderer>().sprite = marigold; break;
            case "lily": GetComponent<SpriteRenderer>().sprite = lily; break;
            case "dahlia_pink": GetComponent<SpriteRenderer>().sprite = dahlia_pink; break;
            case "dahlia_white": GetComponent<SpriteRenderer>().sprite = dahlia_white; break;
            case "rosemary": GetComponent<SpriteRenderer>().sprite = rosemary; break;
            case "anemone_blue": GetComponent<SpriteRenderer>().sprite = anemone_blue; break;
            case "anemone_red": GetComponent<SpriteRenderer>().sprite = anemone_red; break;
            case "anemone_purple": GetComponent<SpriteRenderer>().sprite = anemone_purple; break;
            case "margaret_bouquet_white": GetComponent<SpriteRenderer>().sprite = margaret_bouquet_white; break;
            case "margaret_bouquet_pink": GetComponent<SpriteRenderer>().sprite = margaret_bouquet_pink; break;
            case "margaret_bouquet_whitepink": GetComponent<SpriteRenderer>().sprite = margaret_bouquet_whitepink; break;
            case "tulip_bouquet_red": GetComponent<SpriteRenderer>().sprite = tulip_bouquet_red; break;
            case "tulip_bouquet_yellow": GetComponent<SpriteRenderer>().sprite = tulip_bouquet_yellow; break;
            case "tulip_bouquet_redyellow": GetComponent<SpriteRenderer>().sprite = tulip_bouquet_redyellow; break;
            case "rose_bouquet_red": GetComponent<SpriteRenderer>().sprite = rose_bouquet_red; break;
            case "rose_bouquet_white": GetComponent<SpriteRenderer>().sprite = rose_bouquet_white; break;
            case "rose_bouquet_redwhite": GetComponent<SpriteRenderer>().sprite = rose_bouquet_redwhite; break;
            case "carnation_bouquet_red": GetComponent<SpriteRenderer>().sprite = carnation_bouquet_red; break;
            case "carnation_bouquet_pink": GetComponent<SpriteRenderer>().sprite = carnation_bouquet_pink; break;
            case "carnation_bouquet_redpink": GetComponent<SpriteRenderer>().sprite = carnation_bouquet_redpink; break;
            case "marigold_bouquet": GetComponent<SpriteRenderer>().sprite = marigold_bouquet; break;
            case "lily_bouquet": GetComponent<SpriteRenderer>().sprite = lily_bouquet; break;
            case "rosemary_bouquet": GetComponent<SpriteRenderer>().sprite = rosemary_bouquet; break;
            case "dahlia_bouquet_pink": GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_pink; break;
            case "dahlia_bouquet_white": GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_white; break;
            case "dahlia_bouquet_pinkwhite": GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_pinkwhite; break;
            case "anemone_bouquet_blue": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_blue; break;
            case "anemone_bouquet_red": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_red; break;
            case "anemone_bouquet_purple": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_purple; break;
            case "anemone_bouquet_bluered": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_bluered; break;
            case "anemone_bouquet_redpurple": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_redpurple; break;
            case "anemone_bouquet_bluepurple": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_bluepurple; break;
            case "anemone_bouquet_blueredpurple": GetComponent<SpriteRenderer>().sprite = anemone_bouquet_blueredpurple; break;
            // Reached for any unlisted name, and also when item_int was out of range and item held
            // no known name.
            default:
                GetComponent<Renderer>().enabled = false;
                GetComponent<BoxCollider2D>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Hides the slot and disables its collider, the same state Awake leaves it in.
    /// </summary>
    void close()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Unity calls this only while the BoxCollider2D is enabled, which open ensures unless it fell
    /// to its default case.
    /// </summary>
    private void OnMouseDown()
    {
        //first window
        GetComponent<BoxCollider2D>().enabled = false;
        // The collider was just disabled so this slot takes no further clicks until open runs
        // again. Manager.item is set before any window receives open, so it already holds this
        // slot's name when those windows handle the message.
        GameObject.Find("Manager").GetComponent<Manager>().item = item;
        // SendMessage calls a method named close on every script of bag_window, and logs an error
        // if none has one.
        bag_window.SendMessage("close");
        item_window.SendMessage("open");
        item_image.SendMessage("open");
        item_canvas.SendMessage("open");

        // Story 4 is tested before the food names, so in that story neither sub-window opens,
        // whatever the item.
        if (GameObject.Find("Manager").GetComponent<Manager>().story == 4)
        {
            item_window.GetComponent<BoxCollider2D>().enabled = true;
            linebreak.GetComponent<SpriteRenderer>().enabled = true;
            linebreak.GetComponent<Animator>().enabled = true;
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().item == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item == "sandwitch" || GameObject.Find("Manager").GetComponent<Manager>().item == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item == "chococorone")
        {
            //foods window
            item_window3.SendMessage("open");
            item_canvas3.SendMessage("open");
            // Only the food branch opens eat, and it uses give2 and pack_in2 rather than give1 and
            // pack_in1.
            eat.SendMessage("open");
            give2.SendMessage("open");
            pack_in2.SendMessage("open");
        }
        else
        {
            //flowers window
            item_window2.SendMessage("open");
            // Reached by every name that is not one of the five foods, including bouquets and
            // names open did not recognise.
            item_canvas2.SendMessage("open");
            give1.SendMessage("open");
            pack_in1.SendMessage("open");
        }
    }

    void OnMouseEnter()
    {
        // The hotspot puts the click point 12 pixels right of and 8 pixels down from the texture's
        // top-left corner.
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        // Passing null restores the system default cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
