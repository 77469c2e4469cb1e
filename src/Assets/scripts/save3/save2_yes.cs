/*
 * Copies the game state held by the Manager object into PlayerPrefs under keys that start with
 * save2_. Its BoxCollider2D starts disabled and accepts clicks only after something sends it the
 * open message; close disables it again. A click closes the paired no-button and the four dialog
 * objects, resets the cursor and queues Save_save2. Save_save2 flags the slot, records it as the
 * Manager's current data slot and writes every field. It then destroys the SAVE object and sends
 * open to saved.
 */
using UnityEngine;

public class save2_yes : MonoBehaviour
{
    /// <summary>
    /// Custom cursor shown while the pointer is over this button; OnMouseExit and OnMouseDown both
    /// switch back to the default cursor.
    /// </summary>
    public Texture2D cursorTexture;
    /// <summary>
    /// Each of the four dialog objects below is sent close on click, so each needs a script with a
    /// close method or SendMessage logs a missing-receiver error.
    /// </summary>
    public GameObject save2_window;
    public GameObject save2_canvas1;
    public GameObject save2_window2;
    public GameObject save2_canvas2;

    /// <summary>
    /// Paired cancel button, closed along with the dialog so it stays unclickable once saving has
    /// started.
    /// </summary>
    public GameObject save2_no;
    /// <summary>
    /// SAVE is destroyed after the write, and saved is then sent open.
    /// </summary>
    public GameObject SAVE;
    public GameObject saved;

    void Awake()
    {
        // Starts unclickable so the button cannot fire before the dialog enables it with the open
        // message.
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
    }
    /// <summary>
    /// Private, so other objects reach it by name through SendMessage, as with close below.
    /// </summary>
    void open()
    {
        gameObject.GetComponent<BoxCollider2D>().enabled = true;
    }
    void close()
    {
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
    }
    void OnMouseDown()
    {
        // The collider is switched off first, so further clicks are ignored while this save is
        // handled.
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
        save2_no.SendMessage("close");

        save2_window.SendMessage("close");
        save2_canvas1.SendMessage("close");
        save2_window2.SendMessage("close");
        save2_canvas2.SendMessage("close");
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

        // Even with a zero delay, Invoke schedules the call instead of running it inline, so the
        // write happens after this handler returns.
        Invoke("Save_save2",0f);
    }
    /// <summary>
    /// Needs an active GameObject named Manager with a Manager component. Every line repeats the
    /// Find lookup, and if Find returns null, the member access throws and the remaining writes are
    /// skipped.
    /// </summary>
    void Save_save2()
    {
        // Written before any field. The slot code in these files tests a slot with HasKey, so the
        // key's presence, not its value, marks the slot as used.
        PlayerPrefs.SetString("save2", "true");

        // Marks save2 as the current slot in Manager.data, the value that save3's click handler
        // compares against before it asks for confirmation.
        GameObject.Find("Manager").GetComponent<Manager>().data = "save2";

        // セーブ
        PlayerPrefs.SetInt("save2_story", GameObject.Find("Manager").GetComponent<Manager>().story);

        // day is stored as an int, while time on the next line is a string and goes through
        // SetString.
        PlayerPrefs.SetInt("save2_day", GameObject.Find("Manager").GetComponent<Manager>().day);
        PlayerPrefs.SetString("save2_time", GameObject.Find("Manager").GetComponent<Manager>().time);

        PlayerPrefs.SetInt("save2_money", GameObject.Find("Manager").GetComponent<Manager>().money);

        // Each key is save2_ followed by the exact Manager field name, so code that reads the slot
        // back must use the same names.
        PlayerPrefs.SetInt("save2_item_int", GameObject.Find("Manager").GetComponent<Manager>().item_int);
        PlayerPrefs.SetInt("save2_boy_stomach", GameObject.Find("Manager").GetComponent<Manager>().boy_stomach);
        PlayerPrefs.SetInt("save2_homeless_stomach", GameObject.Find("Manager").GetComponent<Manager>().homeless_stomach);
        PlayerPrefs.SetInt("save2_taxi_likable", GameObject.Find("Manager").GetComponent<Manager>().taxi_likable);

        PlayerPrefs.SetInt("save2_bakery_guest", GameObject.Find("Manager").GetComponent<Manager>().bakery_guest);
        PlayerPrefs.SetInt("save2_restrant_menu", GameObject.Find("Manager").GetComponent<Manager>().restrant_menu);
        // The three table values and the six guest_menu values each get their own key, so a new
        // table or guest needs its own line here.
        PlayerPrefs.SetInt("save2_table1", GameObject.Find("Manager").GetComponent<Manager>().table1);
        PlayerPrefs.SetInt("save2_table2", GameObject.Find("Manager").GetComponent<Manager>().table2);
        PlayerPrefs.SetInt("save2_table3", GameObject.Find("Manager").GetComponent<Manager>().table3);
        PlayerPrefs.SetInt("save2_guest_menu1", GameObject.Find("Manager").GetComponent<Manager>().guest_menu1);
        PlayerPrefs.SetInt("save2_guest_menu2", GameObject.Find("Manager").GetComponent<Manager>().guest_menu2);
        PlayerPrefs.SetInt("save2_guest_menu3", GameObject.Find("Manager").GetComponent<Manager>().guest_menu3);
        PlayerPrefs.SetInt("save2_guest_menu4", GameObject.Find("Manager").GetComponent<Manager>().guest_menu4);
        PlayerPrefs.SetInt("save2_guest_menu5", GameObject.Find("Manager").GetComponent<Manager>().guest_menu5);
        PlayerPrefs.SetInt("save2_guest_menu6", GameObject.Find("Manager").GetComponent<Manager>().guest_menu6);

        PlayerPrefs.SetInt("save2_part_time_lv", GameObject.Find("Manager").GetComponent<Manager>().part_time_lv);

        PlayerPrefs.SetInt("save2_flowermenu1", GameObject.Find("Manager").GetComponent<Manager>().flowermenu1);
        PlayerPrefs.SetInt("save2_flowermenu2", GameObject.Find("Manager").GetComponent<Manager>().flowermenu2);
        PlayerPrefs.SetInt("save2_flowermenu3", GameObject.Find("Manager").GetComponent<Manager>().flowermenu3);
        PlayerPrefs.SetInt("save2_flowermenu4", GameObject.Find("Manager").GetComponent<Manager>().flowermenu4);


        // リザルト
        PlayerPrefs.SetInt("save2_anpan", GameObject.Find("Manager").GetComponent<Manager>().anpan);
        // Five bread counts come first, then the single-flower counts, then the bouquets, each
        // stored as one int key.
        PlayerPrefs.SetInt("save2_sandwitch", GameObject.Find("Manager").GetComponent<Manager>().sandwitch);
        PlayerPrefs.SetInt("save2_hotdog", GameObject.Find("Manager").GetComponent<Manager>().hotdog);
        PlayerPrefs.SetInt("save2_crowassan", GameObject.Find("Manager").GetComponent<Manager>().crowassan);
        PlayerPrefs.SetInt("save2_chococorone", GameObject.Find("Manager").GetComponent<Manager>().chococorone);

        PlayerPrefs.SetInt("save2_margaret_white", GameObject.Find("Manager").GetComponent<Manager>().margaret_white);
        PlayerPrefs.SetInt("save2_margaret_pink", GameObject.Find("Manager").GetComponent<Manager>().margaret_pink);
        PlayerPrefs.SetInt("save2_rose_red", GameObject.Find("Manager").GetComponent<Manager>().rose_red);
        PlayerPrefs.SetInt("save2_rose_white", GameObject.Find("Manager").GetComponent<Manager>().rose_white);
        PlayerPrefs.SetInt("save2_tulip_red", GameObject.Find("Manager").GetComponent<Manager>().tulip_red);
        PlayerPrefs.SetInt("save2_tulip_yellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow);
        PlayerPrefs.SetInt("save2_carnation_red", GameObject.Find("Manager").GetComponent<Manager>().carnation_red);
        PlayerPrefs.SetInt("save2_carnation_pink", GameObject.Find("Manager").GetComponent<Manager>().carnation_pink);
        PlayerPrefs.SetInt("save2_lily", GameObject.Find("Manager").GetComponent<Manager>().lily);
        PlayerPrefs.SetInt("save2_marigold", GameObject.Find("Manager").GetComponent<Manager>().marigold);
        PlayerPrefs.SetInt("save2_dahlia_pink", GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink);
        PlayerPrefs.SetInt("save2_dahlia_white", GameObject.Find("Manager").GetComponent<Manager>().dahlia_white);
        PlayerPrefs.SetInt("save2_rosemary", GameObject.Find("Manager").GetComponent<Manager>().rosemary);
        PlayerPrefs.SetInt("save2_anemone_blue", GameObject.Find("Manager").GetComponent<Manager>().anemone_blue);
        PlayerPrefs.SetInt("save2_anemone_red", GameObject.Find("Manager").GetComponent<Manager>().anemone_red);
        PlayerPrefs.SetInt("save2_anemone_purple", GameObject.Find("Manager").GetComponent<Manager>().anemone_purple);

        // Mixed-colour bouquets such as whitepink are separate Manager fields with their own keys,
        // not sums of the single-colour entries.
        PlayerPrefs.SetInt("save2_margaret_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_white);
        PlayerPrefs.SetInt("save2_margaret_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_pink);
        PlayerPrefs.SetInt("save2_margaret_bouquet_whitepink", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_whitepink);
        PlayerPrefs.SetInt("save2_tulip_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_red);
        PlayerPrefs.SetInt("save2_tulip_bouquet_yellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_yellow);
        PlayerPrefs.SetInt("save2_tulip_bouquet_redyellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_redyellow);
        PlayerPrefs.SetInt("save2_rose_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_red);
        PlayerPrefs.SetInt("save2_rose_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_white);
        PlayerPrefs.SetInt("save2_rose_bouquet_redwhite", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_redwhite);
        PlayerPrefs.SetInt("save2_carnation_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_red);
        PlayerPrefs.SetInt("save2_carnation_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_pink);
        PlayerPrefs.SetInt("save2_carnation_bouquet_redpink", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_redpink);
        PlayerPrefs.SetInt("save2_marigold_bouquet", GameObject.Find("Manager").GetComponent<Manager>().marigold_bouquet);
        PlayerPrefs.SetInt("save2_lily_bouquet", GameObject.Find("Manager").GetComponent<Manager>().lily_bouquet);
        PlayerPrefs.SetInt("save2_rosemary_bouquet", GameObject.Find("Manager").GetComponent<Manager>().rosemary_bouquet);
        PlayerPrefs.SetInt("save2_dahlia_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pink);
        PlayerPrefs.SetInt("save2_dahlia_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_white);
        PlayerPrefs.SetInt("save2_dahlia_bouquet_pinkwhite", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite);
        PlayerPrefs.SetInt("save2_anemone_bouquet_blue", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blue);
        PlayerPrefs.SetInt("save2_anemone_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_red);
        PlayerPrefs.SetInt("save2_anemone_bouquet_purple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_purple);
        PlayerPrefs.SetInt("save2_anemone_bouquet_bluered", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluered);
        PlayerPrefs.SetInt("save2_anemone_bouquet_redpurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_redpurple);
        PlayerPrefs.SetInt("save2_anemone_bouquet_bluepurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple);
        PlayerPrefs.SetInt("save2_anemone_bouquet_blueredpurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple);


        // アイテム
        PlayerPrefs.SetString("save2_item1", GameObject.Find("Manager").GetComponent<Manager>().item1);
        // Inventory slots item1 to item19 are strings, so the number of lines here must match the
        // Manager's item fields.
        PlayerPrefs.SetString("save2_item2", GameObject.Find("Manager").GetComponent<Manager>().item2);
        PlayerPrefs.SetString("save2_item3", GameObject.Find("Manager").GetComponent<Manager>().item3);
        PlayerPrefs.SetString("save2_item4", GameObject.Find("Manager").GetComponent<Manager>().item4);
        PlayerPrefs.SetString("save2_item5", GameObject.Find("Manager").GetComponent<Manager>().item5);
        PlayerPrefs.SetString("save2_item6", GameObject.Find("Manager").GetComponent<Manager>().item6);
        PlayerPrefs.SetString("save2_item7", GameObject.Find("Manager").GetComponent<Manager>().item7);
        PlayerPrefs.SetString("save2_item8", GameObject.Find("Manager").GetComponent<Manager>().item8);
        PlayerPrefs.SetString("save2_item9", GameObject.Find("Manager").GetComponent<Manager>().item9);
        PlayerPrefs.SetString("save2_item10", GameObject.Find("Manager").GetComponent<Manager>().item10);
        PlayerPrefs.SetString("save2_item11", GameObject.Find("Manager").GetComponent<Manager>().item11);
        PlayerPrefs.SetString("save2_item12", GameObject.Find("Manager").GetComponent<Manager>().item12);
        PlayerPrefs.SetString("save2_item13", GameObject.Find("Manager").GetComponent<Manager>().item13);
        PlayerPrefs.SetString("save2_item14", GameObject.Find("Manager").GetComponent<Manager>().item14);
        PlayerPrefs.SetString("save2_item15", GameObject.Find("Manager").GetComponent<Manager>().item15);
        PlayerPrefs.SetString("save2_item16", GameObject.Find("Manager").GetComponent<Manager>().item16);
        PlayerPrefs.SetString("save2_item17", GameObject.Find("Manager").GetComponent<Manager>().item17);
        PlayerPrefs.SetString("save2_item18", GameObject.Find("Manager").GetComponent<Manager>().item18);
        PlayerPrefs.SetString("save2_item19", GameObject.Find("Manager").GetComponent<Manager>().item19);


        // Unity removes SAVE at the end of the current frame, not at once.
        Destroy(SAVE);

        // Signals that the write has finished; saved must have a method named open, or SendMessage
        // logs an error.
        saved.SendMessage("open");
    }

    void OnMouseEnter()
    {
        // The hotspot (12, 8) is the pixel in cursorTexture that acts as the click point.
        Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);
    }
    void OnMouseExit()
    {
        // Passing null restores the platform's default cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
