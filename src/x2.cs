/*
 * Handles the buy-two button of the bakery dialog: a click reads the Manager's selected item,
 * charges twice the single price, adds two to that item's count and reports nomoney, full or end
 * through bakery_text. Its collider is off from Awake and follows on and off messages, so clicks
 * count only while it is enabled. After any click, successful or not, it closes the second bakery
 * window and canvas and switches off itself, x1, x3 and yameru. A first purchase also claims a
 * Manager inventory slot through item_plus, where item_int counts the filled slots among item1 to
 * item19.
 */
using UnityEngine;

public class x2 : MonoBehaviour
{
    public Texture2D cursorTexture;
    public GameObject x1;
    public GameObject x3;
    public GameObject yameru;
    public GameObject bakery_window2;
    public GameObject bakery_canvas2;

    public GameObject bakery_window;
    public GameObject bakery_canvas;

    public GameObject bakery_text;
    public int money;

    /// <summary>
    /// Disabling the collider here means the button ignores clicks from the first frame until an on
    /// message arrives.
    /// </summary>
    void Awake()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }


    /// <summary>
    /// on and off are reached through SendMessage; x1 sends off to this button after its own
    /// purchase, and this one does the same to x1.
    /// </summary>
    void on()
    {
        GetComponent<BoxCollider2D>().enabled = true;
    }

    void off()
    {
        GetComponent<BoxCollider2D>().enabled = false;

    }

    /// <summary>
    /// Checks run money first, then capacity, then the purchase. An item name outside the five
    /// cases skips all three and goes straight to closing.
    /// </summary>
    void OnMouseDown()
    {
        // Each Manager access does a fresh GameObject.Find by name, so all reads and writes hit
        // the object currently named Manager.
        switch (GameObject.Find("Manager").GetComponent<Manager>().item)
        {
            case "anpan":
                // Pair prices: anpan 100, sandwitch 140, hotdog 120, crowassan 120, chococorone
                // 140, each double the single price in x1. Money equal to the price is enough.
                if (GameObject.Find("Manager").GetComponent<Manager>().money < 100)
                    SendMessage("nomoney");

                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && GameObject.Find("Manager").GetComponent<Manager>().anpan == 0) 
                    || GameObject.Find("Manager").GetComponent<Manager>().anpan >= 98)
                    SendMessage("full");

                else
                {

                    // The cap is 98 rather than 99 because two units are added: 97 becomes 99 and
                    // is accepted, while 98 would become 100 and is refused as full. A zero count
                    // means a new slot is needed, so a first purchase is refused once item_int is
                    // 19.
                    if (GameObject.Find("Manager").GetComponent<Manager>().anpan == 0)

                    {
                        GameObject.Find("Manager").GetComponent<Manager>().anpan += 2;
                        SendMessage("item_plus");
                    }
                    else
                        GameObject.Find("Manager").GetComponent<Manager>().anpan += 2;

                    // Payment comes after the stock change and only on the accepted path; nomoney
                    // and full leave money untouched.
                    GameObject.Find("Manager").GetComponent<Manager>().money += -100;
                    // end is handled by this object's own end method, which relays it to
                    // bakery_text.
                    SendMessage("end");
                }
                break;

            // Same flow as anpan at 140 for two.
            case "sandwitch":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < 140)
                    SendMessage("nomoney");
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && GameObject.Find("Manager").GetComponent<Manager>().sandwitch == 0) 
                    || GameObject.Find("Manager").GetComponent<Manager>().sandwitch >= 98)
                    SendMessage("full");
                else
               {

                    if (GameObject.Find("Manager").GetComponent<Manager>().sandwitch == 0)
                    {
                        GameObject.Find("Manager").GetComponent<Manager>().sandwitch += 2;
                        SendMessage("item_plus");
                    }
                    else
                        GameObject.Find("Manager").GetComponent<Manager>().sandwitch += 2;

                    GameObject.Find("Manager").GetComponent<Manager>().money += -140;
                    SendMessage("end");
                }
                break;

            case "hotdog":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < 120)
                    SendMessage("nomoney");
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && GameObject.Find("Manager").GetComponent<Manager>().hotdog == 0) 
                    || GameObject.Find("Manager").GetComponent<Manager>().hotdog >= 98)
                    SendMessage("full");
                else
               {

                    if (GameObject.Find("Manager").GetComponent<Manager>().hotdog == 0)
                    {
                        GameObject.Find("Manager").GetComponent<Manager>().hotdog += 2;
                        SendMessage("item_plus");
                    }
                    else
                        GameObject.Find("Manager").GetComponent<Manager>().hotdog += 2;

                    GameObject.Find("Manager").GetComponent<Manager>().money += -120;
                    SendMessage("end");
                }
                break;

            case "crowassan":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < 120)
                    SendMessage("nomoney");
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && GameObject.Find("Manager").GetComponent<Manager>().crowassan == 0) 
                    || GameObject.Find("Manager").GetComponent<Manager>().crowassan >= 98)
                    SendMessage("full");
                else
                {

                    if (GameObject.Find("Manager").GetComponent<Manager>().crowassan == 0)
                    {
                        GameObject.Find("Manager").GetComponent<Manager>().crowassan += 2;
                        SendMessage("item_plus");
                    }
                    else
                        GameObject.Find("Manager").GetComponent<Manager>().crowassan += 2;

                    GameObject.Find("Manager").GetComponent<Manager>().money += -120;
                    SendMessage("end");
                }
                break;

            case "chococorone":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < 140)
                    SendMessage("nomoney");
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && GameObject.Find("Manager").GetComponent<Manager>().chococorone == 0) 
                    || GameObject.Find("Manager").GetComponent<Manager>().chococorone >= 98)
                    SendMessage("full");
                else
                {

                    if (GameObject.Find("Manager").GetComponent<Manager>().chococorone == 0)
                    {
                        GameObject.Find("Manager").GetComponent<Manager>().chococorone += 2;
                        SendMessage("item_plus");
                    }
                    else
                        GameObject.Find("Manager").GetComponent<Manager>().chococorone += 2;

                    GameObject.Find("Manager").GetComponent<Manager>().money += -140;
                    SendMessage("end");
                }

                break;

        }
        // Closing happens for every outcome. Switching off x1, x3 and yameru through their off
        // handlers leaves no dialog button live until on is sent again.
        GetComponent<BoxCollider2D>().enabled = false;
        bakery_window2.SendMessage("close");
        bakery_canvas2.SendMessage("close");
        x1.SendMessage("off");

        x3.SendMessage("off");
        yameru.SendMessage("off");

    }

    /// <summary>
    /// end, full and nomoney each forward the message of the same name to bakery_text.
    /// </summary>
    void end()
    {

        bakery_text.SendMessage("end");
    }
    void full()
    {

        bakery_text.SendMessage("full");

    }
    void nomoney()
    {
        bakery_text.SendMessage("nomoney");
    }

    /// <summary>
    /// Sent here for an item's first units, after its count was raised: it advances item_int and
    /// records the current item name in the slot of that number. Example: item_int 0 with sandwitch
    /// selected gives item_int 1 and item1 = sandwitch.
    /// </summary>
    void item_plus()
    {
        // The increment comes before the switch, so the case number is the slot that receives the
        // name.
        GameObject.Find("Manager").GetComponent<Manager>().item_int = GameObject.Find("Manager").GetComponent<Manager>().item_int + 1;
        switch (GameObject.Find("Manager").GetComponent<Manager>().item_int)
        {
            case 1:
                GameObject.Find("Manager").GetComponent<Manager>().item1 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 2:
                GameObject.Find("Manager").GetComponent<Manager>().item2 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 3:
                GameObject.Find("Manager").GetComponent<Manager>().item3 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 4:
                GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 5:
                GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 6:
                GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 7:
                GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 8:
                GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 9:
                GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;

            case 10:
                GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 11:
                GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 12:
                GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 13:
                GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 14:
                GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 15:
                GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 16:
                GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 17:
                GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 18:
                GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 19:
                GameObject.Find("Manager").GetComponent<Manager>().item19 = GameObject.Find("Manager").GetComponent<Manager>().item;
                break;
            case 20:
                 // A 20th slot is never written: item_int returns to 19.
                 GameObject.Find("Manager").GetComponent<Manager>().item_int = 19;
                break;

        }
    }

    void OnMouseEnter()
    {
        // The cursor texture's pixel (12, 8) becomes the pointing spot while the pointer is over
        // this button.
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        // null restores the default cursor when the pointer leaves.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
