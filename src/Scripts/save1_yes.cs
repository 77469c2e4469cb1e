/*
 * Yes button of slot one's overwrite dialog, and also the holder of the routine that copies the
 * game state from the Manager object into PlayerPrefs. A click closes the dialog and schedules
 * Save_save1; when no confirmation is needed, save1 sends "Save_save1" here directly instead.
 * Save_save1 marks the slot, stores each listed field under a "save1_" key, destroys the SAVE
 * object and opens the saved notice.
 */
using UnityEngine;

public class save1_yes : MonoBehaviour
{
    //----do when you take cur---------
	public Texture2D cursorTexture;

    /// <summary>
    /// Dialog parts shared with save1_no; both buttons send "close" to these same four objects.
    /// </summary>
    public GameObject save1_window;
    public GameObject save1_canvas1;
    public GameObject save1_window2;
    public GameObject save1_canvas2;

    public GameObject save1_no;

    /// <summary>
    /// Whichever path reached Save_save1, SAVE is destroyed after a save and saved is told to
    /// "open".
    /// </summary>
    public GameObject SAVE;
    public GameObject saved;

    // Use this for initialization
    void Awake()
    {
        // Starts unclickable so the yes button cannot fire before save1 opens the dialog with
        // "open".
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// save1 sends open together with the windows and canvases.
    /// </summary>
    void open()
    {
        GetComponent<BoxCollider2D>().enabled = true;
    }
    /// <summary>
    /// save1_no sends close when the player declines, so both buttons leave together.
    /// </summary>
    void close()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Confirmation path, reachable only after save1 has enabled this collider.
    /// </summary>
    private void OnMouseDown()
    {
        // Disabling the collider first keeps a second click from scheduling another save while the
        // dialog closes.
        GetComponent<BoxCollider2D>().enabled = false;

        // Closes the partner no button and the four dialog parts; unlike save1_no, it sends no
        // "on" to the slot buttons.
        save1_no.SendMessage("close");
        save1_window.SendMessage("close");
        save1_canvas1.SendMessage("close");
        save1_window2.SendMessage("close");
        save1_canvas2.SendMessage("close");

        // Resets the cursor directly instead of relying on OnMouseExit for a button that is being
        // hidden.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

        // Runs Save_save1 through Invoke by name with zero delay rather than calling it inline.
        // save1 also reaches Save_save1 by name via SendMessage, so the method name must stay
        // unchanged for both callers.
        Invoke("Save_save1", 0f);
    }

    /// <summary>
    /// Copies the Manager's state into PlayerPrefs. The GameObject named "Manager" is looked up
    /// again for each value, so it must exist in the scene and carry a Manager component when this
    /// runs. Values stay in PlayerPrefs' store until Unity writes them out on a clean quit or an
    /// explicit PlayerPrefs.Save.
    /// </summary>
    void Save_save1()
    {
        // save1, save1_day and save1_text test only whether the "save1" key exists; none of them
        // reads the stored "true" string.
        PlayerPrefs.SetString("save1", "true");
        // Marks slot one as the current one, so a later click on save1 writes straight over it
        // without asking.
        GameObject.Find("Manager").GetComponent<Manager>().data = "save1";
        // Each field goes under the prefix "save1_" plus its Manager name, which keeps it apart
        // from slot two's "save2_" keys. The ints use SetInt, while time, like the item slots,
        // uses SetString.
        PlayerPrefs.SetInt("save1_story", GameObject.Find("Manager").GetComponent<Manager>().story);
        // save1_day reads this key back to display the slot's day count.
        PlayerPrefs.SetInt("save1_day", GameObject.Find("Manager").GetComponent<Manager>().day);
        PlayerPrefs.SetString("save1_time", GameObject.Find("Manager").GetComponent<Manager>().time);
        // Money, the item count and the remaining counters are plain ints with no range check,
        // stored exactly as the Manager holds them.
        PlayerPrefs.SetInt("save1_money", GameObject.Find("Manager").GetComponent<Manager>().money);
        PlayerPrefs.SetInt("save1_item_int", GameObject.Find("Manager").GetComponent<Manager>().item_int);
        PlayerPrefs.SetInt("save1_boy_stomach", GameObject.Find("Manager").GetComponent<Manager>().boy_stomach);
        PlayerPrefs.SetInt("save1_homeless_stomach", GameObject.Find("Manager").GetComponent<Manager>().homeless_stomach);
        PlayerPrefs.SetInt("save1_taxi_likable", GameObject.Find("Manager").GetComponent<Manager>().taxi_likable);
        PlayerPrefs.SetInt("save1_bakery_guest", GameObject.Find("Manager").GetComponent<Manager>().bakery_guest);
        PlayerPrefs.SetInt("save1_restrant_menu", GameObject.Find("Manager").GetComponent<Manager>().restrant_menu);
        PlayerPrefs.SetInt("save1_table1", GameObject.Find("Manager").GetComponent<Manager>().table1);
        PlayerPrefs.SetInt("save1_table2", GameObject.Find("Manager").GetComponent<Manager>().table2);
        PlayerPrefs.SetInt("save1_table3", GameObject.Find("Manager").GetComponent<Manager>().table3);
        PlayerPrefs.SetInt("save1_guest_menu1", GameObject.Find("Manager").GetComponent<Manager>().guest_menu1);
        PlayerPrefs.SetInt("save1_guest_menu2", GameObject.Find("Manager").GetComponent<Manager>().guest_menu2);
        PlayerPrefs.SetInt("save1_guest_menu3", GameObject.Find("Manager").GetComponent<Manager>().guest_menu3);
        PlayerPrefs.SetInt("save1_guest_menu4", GameObject.Find("Manager").GetComponent<Manager>().guest_menu4);
        PlayerPrefs.SetInt("save1_guest_menu5", GameObject.Find("Manager").GetComponent<Manager>().guest_menu5);
        PlayerPrefs.SetInt("save1_guest_menu6", GameObject.Find("Manager").GetComponent<Manager>().guest_menu6);
        PlayerPrefs.SetInt("save1_part_time_lv", GameObject.Find("Manager").GetComponent<Manager>().part_time_lv);
        PlayerPrefs.SetInt("save1_flowermenu1", GameObject.Find("Manager").GetComponent<Manager>().flowermenu1);
        PlayerPrefs.SetInt("save1_flowermenu2", GameObject.Find("Manager").GetComponent<Manager>().flowermenu2);
        PlayerPrefs.SetInt("save1_flowermenu3", GameObject.Find("Manager").GetComponent<Manager>().flowermenu3);
        PlayerPrefs.SetInt("save1_flowermenu4", GameObject.Find("Manager").GetComponent<Manager>().flowermenu4);
        PlayerPrefs.SetInt("save1_anpan", GameObject.Find("Manager").GetComponent<Manager>().anpan);
        PlayerPrefs.SetInt("save1_sandwitch", GameObject.Find("Manager").GetComponent<Manager>().sandwitch);
        PlayerPrefs.SetInt("save1_hotdog", GameObject.Find("Manager").GetComponent<Manager>().hotdog);
        PlayerPrefs.SetInt("save1_crowassan", GameObject.Find("Manager").GetComponent<Manager>().crowassan);
        PlayerPrefs.SetInt("save1_chococorone", GameObject.Find("Manager").GetComponent<Manager>().chococorone);
        // Only fields listed here are stored; a new Manager field needs its own line and key here
        // to reach the slot.
        PlayerPrefs.SetInt("save1_margaret_white", GameObject.Find("Manager").GetComponent<Manager>().margaret_white);
        PlayerPrefs.SetInt("save1_margaret_pink", GameObject.Find("Manager").GetComponent<Manager>().margaret_pink);
        PlayerPrefs.SetInt("save1_rose_red", GameObject.Find("Manager").GetComponent<Manager>().rose_red);
        PlayerPrefs.SetInt("save1_rose_white", GameObject.Find("Manager").GetComponent<Manager>().rose_white);
        PlayerPrefs.SetInt("save1_tulip_red", GameObject.Find("Manager").GetComponent<Manager>().tulip_red);
        PlayerPrefs.SetInt("save1_tulip_yellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow);
        PlayerPrefs.SetInt("save1_carnation_red", GameObject.Find("Manager").GetComponent<Manager>().carnation_red);
        PlayerPrefs.SetInt("save1_carnation_pink", GameObject.Find("Manager").GetComponent<Manager>().carnation_pink);
        PlayerPrefs.SetInt("save1_lily", GameObject.Find("Manager").GetComponent<Manager>().lily);
        PlayerPrefs.SetInt("save1_marigold", GameObject.Find("Manager").GetComponent<Manager>().marigold);
        PlayerPrefs.SetInt("save1_dahlia_pink", GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink);
        PlayerPrefs.SetInt("save1_dahlia_white", GameObject.Find("Manager").GetComponent<Manager>().dahlia_white);
        PlayerPrefs.SetInt("save1_rosemary", GameObject.Find("Manager").GetComponent<Manager>().rosemary);
        PlayerPrefs.SetInt("save1_anemone_blue", GameObject.Find("Manager").GetComponent<Manager>().anemone_blue);
        PlayerPrefs.SetInt("save1_anemone_red", GameObject.Find("Manager").GetComponent<Manager>().anemone_red);
        PlayerPrefs.SetInt("save1_anemone_purple", GameObject.Find("Manager").GetComponent<Manager>().anemone_purple);

        // Bouquet counts, including mixed-colour ones such as whitepink, each get their own key as
        // well.
        PlayerPrefs.SetInt("save1_margaret_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_white);
        PlayerPrefs.SetInt("save1_margaret_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_pink);
        PlayerPrefs.SetInt("save1_margaret_bouquet_whitepink", GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_whitepink);
        PlayerPrefs.SetInt("save1_tulip_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_red);
        PlayerPrefs.SetInt("save1_tulip_bouquet_yellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_yellow);
        PlayerPrefs.SetInt("save1_tulip_bouquet_redyellow", GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_redyellow);
        PlayerPrefs.SetInt("save1_rose_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_red);
        PlayerPrefs.SetInt("save1_rose_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_white);
        PlayerPrefs.SetInt("save1_rose_bouquet_redwhite", GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_redwhite);
        PlayerPrefs.SetInt("save1_carnation_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_red);
        PlayerPrefs.SetInt("save1_carnation_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_pink);
        PlayerPrefs.SetInt("save1_carnation_bouquet_redpink", GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_redpink);
        PlayerPrefs.SetInt("save1_marigold_bouquet", GameObject.Find("Manager").GetComponent<Manager>().marigold_bouquet);
        PlayerPrefs.SetInt("save1_lily_bouquet", GameObject.Find("Manager").GetComponent<Manager>().lily_bouquet);
        PlayerPrefs.SetInt("save1_rosemary_bouquet", GameObject.Find("Manager").GetComponent<Manager>().rosemary_bouquet);
        PlayerPrefs.SetInt("save1_dahlia_bouquet_pink", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pink);
        PlayerPrefs.SetInt("save1_dahlia_bouquet_white", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_white);
        PlayerPrefs.SetInt("save1_dahlia_bouquet_pinkwhite", GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite);
        PlayerPrefs.SetInt("save1_anemone_bouquet_blue", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blue);
        PlayerPrefs.SetInt("save1_anemone_bouquet_red", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_red);
        PlayerPrefs.SetInt("save1_anemone_bouquet_purple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_purple);
        PlayerPrefs.SetInt("save1_anemone_bouquet_bluered", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluered);
        PlayerPrefs.SetInt("save1_anemone_bouquet_redpurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_redpurple);
        PlayerPrefs.SetInt("save1_anemone_bouquet_bluepurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple);
        PlayerPrefs.SetInt("save1_anemone_bouquet_blueredpurple", GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple);

        // The inventory is nineteen string slots, item1 to item19, each under its own key;
        // item_int above is stored separately as an int.
        PlayerPrefs.SetString("save1_item1", GameObject.Find("Manager").GetComponent<Manager>().item1);
        PlayerPrefs.SetString("save1_item2", GameObject.Find("Manager").GetComponent<Manager>().item2);
        PlayerPrefs.SetString("save1_item3", GameObject.Find("Manager").GetComponent<Manager>().item3);
        PlayerPrefs.SetString("save1_item4", GameObject.Find("Manager").GetComponent<Manager>().item4);
        PlayerPrefs.SetString("save1_item5", GameObject.Find("Manager").GetComponent<Manager>().item5);
        PlayerPrefs.SetString("save1_item6", GameObject.Find("Manager").GetComponent<Manager>().item6);
        PlayerPrefs.SetString("save1_item7", GameObject.Find("Manager").GetComponent<Manager>().item7);
        PlayerPrefs.SetString("save1_item8", GameObject.Find("Manager").GetComponent<Manager>().item8);
        PlayerPrefs.SetString("save1_item9", GameObject.Find("Manager").GetComponent<Manager>().item9);
        PlayerPrefs.SetString("save1_item10", GameObject.Find("Manager").GetComponent<Manager>().item10);
        PlayerPrefs.SetString("save1_item11", GameObject.Find("Manager").GetComponent<Manager>().item11);
        PlayerPrefs.SetString("save1_item12", GameObject.Find("Manager").GetComponent<Manager>().item12);
        PlayerPrefs.SetString("save1_item13", GameObject.Find("Manager").GetComponent<Manager>().item13);
        PlayerPrefs.SetString("save1_item14", GameObject.Find("Manager").GetComponent<Manager>().item14);
        PlayerPrefs.SetString("save1_item15", GameObject.Find("Manager").GetComponent<Manager>().item15);
        PlayerPrefs.SetString("save1_item16", GameObject.Find("Manager").GetComponent<Manager>().item16);
        PlayerPrefs.SetString("save1_item17", GameObject.Find("Manager").GetComponent<Manager>().item17);
        PlayerPrefs.SetString("save1_item18", GameObject.Find("Manager").GetComponent<Manager>().item18);
        PlayerPrefs.SetString("save1_item19", GameObject.Find("Manager").GetComponent<Manager>().item19);
        
        // Destroy removes the SAVE object at the end of the frame, and saved is then opened to
        // confirm the write. Both references must be assigned on either call path.
        Destroy(SAVE);
        saved.SendMessage("open");


    }

    //-------do when mouse enter the gameobject-------
    private void OnMouseEnter()
    {
        // Hovering shows cursorTexture with its hotspot 12 pixels right and 8 down from the
        // texture's top-left corner.
        Cursor.SetCursor(cursorTexture, new Vector2(12f, 8f), CursorMode.Auto);
    }

    //-------do when mouse exits the gameobject-------
    private void OnMouseExit()
    {
        // Passing null restores the system default cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
