/*
 * Confirms a save to slot 3. Its collider starts off and is switched by open and close messages. A
 * click disables it, closes the no button and both window/canvas pairs, and resets the cursor.
 * Save_save3 then copies the Manager's progress into PlayerPrefs under keys that begin with
 * "save3_", destroys SAVE and sends open to saved to show the confirmation.
 */
using UnityEngine;

public class save3_yes : MonoBehaviour {
	/// <summary>
	/// Custom cursor shown while the pointer is over this button.
	/// </summary>
	public Texture2D cursorTexture;
	/// <summary>
	/// The two window/canvas pairs and the no button are each sent close when yes is clicked.
	/// </summary>
	public GameObject save3_window;
	public GameObject save3_canvas1;
	public GameObject save3_window2;
	public GameObject save3_canvas2;
	public GameObject save3_no;
	
	/// <summary>
	/// SAVE is destroyed once the save completes, and saved is the confirmation shown after it.
	/// </summary>
	public GameObject SAVE;
	
	public GameObject saved;
	
	// Use this for initialization
	void Awake () {
		// The button cannot be clicked until it receives open.
		GetComponent<BoxCollider2D>().enabled = false;
	}

	//メニュー画面が開いたら
	void open(){
		// Only the collider changes here; the button's visibility is handled elsewhere.
		GetComponent<BoxCollider2D>().enabled = true;
	}
	
	//メニュー画面が閉じたら
	void close(){
		// Turns clicking off again and leaves the cursor as it is.
		GetComponent<BoxCollider2D>().enabled = false;
	}
	
	//クリックされたら
	void OnMouseDown(){
		// The collider is turned off first so a second click cannot start another save while the
		// windows close.
		GetComponent<BoxCollider2D>().enabled = false;
		
		// SendMessage uses the default RequireReceiver option, so each of these objects needs a
		// close method or Unity logs an error.
		save3_no.SendMessage("close");
		
		save3_window.SendMessage("close");
		save3_canvas1.SendMessage("close");
		save3_window2.SendMessage("close");
		save3_canvas2.SendMessage("close");
		
		// The cursor is reset here because the button stops being interactive.
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		
		// Invoke with zero delay does not run Save_save3 inside this handler; it runs when Unity
		// next processes pending invokes.
		Invoke("Save_save3",0);
	}
	
	// save
	void Save_save3(){
		// Slot 3 is marked as used with the string "true", not an int.
		PlayerPrefs.SetString("save3", "true");
		
		//datas
		GameObject.Find("Manager").GetComponent<Manager>().data = "save3";
		// Each key is "save3_" followed by the Manager field's own name, so any code that reads
		// this slot has to use exactly the same spelling.
		PlayerPrefs.SetInt("save3_story",GameObject.Find("Manager").GetComponent<Manager>().story);
		PlayerPrefs.SetInt("save3_day",GameObject.Find("Manager").GetComponent<Manager>().day);
		// time is stored as a string; the station scenes in this code set it to "day" or "night".
		PlayerPrefs.SetString("save3_time",GameObject.Find("Manager").GetComponent<Manager>().time);
		
		PlayerPrefs.SetInt("save3_money",GameObject.Find("Manager").GetComponent<Manager>().money);
		
		PlayerPrefs.SetInt("save3_item_int",GameObject.Find("Manager").GetComponent<Manager>().item_int);
		
		// These values are stored as the raw ints held by the Manager.
		PlayerPrefs.SetInt("save3_boy_stomach",GameObject.Find("Manager").GetComponent<Manager>().boy_stomach);
		PlayerPrefs.SetInt("save3_homeless_stomach",GameObject.Find("Manager").GetComponent<Manager>().homeless_stomach);
		
		PlayerPrefs.SetInt("save3_taxi_likable",GameObject.Find("Manager").GetComponent<Manager>().taxi_likable);
		
		PlayerPrefs.SetInt("save3_bakery_guest",GameObject.Find("Manager").GetComponent<Manager>().bakery_guest);
		
		// The table and guest_menu values are stored one key per field, numbered 1 to 3 and 1 to
		// 6.
		PlayerPrefs.SetInt("save3_restrant_menu",GameObject.Find("Manager").GetComponent<Manager>().restrant_menu);
		PlayerPrefs.SetInt("save3_table1",GameObject.Find("Manager").GetComponent<Manager>().table1);
		PlayerPrefs.SetInt("save3_table2",GameObject.Find("Manager").GetComponent<Manager>().table2);
		PlayerPrefs.SetInt("save3_table3",GameObject.Find("Manager").GetComponent<Manager>().table3);
		PlayerPrefs.SetInt("save3_guest_menu1",GameObject.Find("Manager").GetComponent<Manager>().guest_menu1);
		PlayerPrefs.SetInt("save3_guest_menu2",GameObject.Find("Manager").GetComponent<Manager>().guest_menu2);
		PlayerPrefs.SetInt("save3_guest_menu3",GameObject.Find("Manager").GetComponent<Manager>().guest_menu3);
		PlayerPrefs.SetInt("save3_guest_menu4",GameObject.Find("Manager").GetComponent<Manager>().guest_menu4);
		PlayerPrefs.SetInt("save3_guest_menu5",GameObject.Find("Manager").GetComponent<Manager>().guest_menu5);
		PlayerPrefs.SetInt("save3_guest_menu6",GameObject.Find("Manager").GetComponent<Manager>().guest_menu6);
		PlayerPrefs.SetInt("save3_part_time_lv",GameObject.Find("Manager").GetComponent<Manager>().part_time_lv);
		
		// The order of these writes does not matter, because each key is independent and
		// PlayerPrefs overwrites any earlier value under the same key, so saving to slot 3 again
		// replaces every value written here.
		PlayerPrefs.SetInt("save3_flowermenu1",GameObject.Find("Manager").GetComponent<Manager>().flowermenu1);
		PlayerPrefs.SetInt("save3_flowermenu2",GameObject.Find("Manager").GetComponent<Manager>().flowermenu2);
		PlayerPrefs.SetInt("save3_flowermenu3",GameObject.Find("Manager").GetComponent<Manager>().flowermenu3);
		PlayerPrefs.SetInt("save3_flowermenu4",GameObject.Find("Manager").GetComponent<Manager>().flowermenu4);
		PlayerPrefs.SetInt("save3_anpan",GameObject.Find("Manager").GetComponent<Manager>().anpan);
		PlayerPrefs.SetInt("save3_sandwitch",GameObject.Find("Manager").GetComponent<Manager>().sandwitch);
		PlayerPrefs.SetInt("save3_hotdog",GameObject.Find("Manager").GetComponent<Manager>().hotdog);
		PlayerPrefs.SetInt("save3_crowassan",GameObject.Find("Manager").GetComponent<Manager>().crowassan);
		PlayerPrefs.SetInt("save3_chococorone",GameObject.Find("Manager").GetComponent<Manager>().chococorone);
		PlayerPrefs.SetInt("save3_margaret_white",GameObject.Find("Manager").GetComponent<Manager>().margaret_white);
		PlayerPrefs.SetInt("save3_margaret_pink",GameObject.Find("Manager").GetComponent<Manager>().margaret_pink);
		PlayerPrefs.SetInt("save3_rose_red",GameObject.Find("Manager").GetComponent<Manager>().rose_red);
		PlayerPrefs.SetInt("save3_rose_white",GameObject.Find("Manager").GetComponent<Manager>().rose_white);
		PlayerPrefs.SetInt("save3_tulip_red",GameObject.Find("Manager").GetComponent<Manager>().tulip_red);
		PlayerPrefs.SetInt("save3_tulip_yellow",GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow);
		PlayerPrefs.SetInt("save3_carnation_red",GameObject.Find("Manager").GetComponent<Manager>().carnation_red);
		PlayerPrefs.SetInt("save3_carnation_pink",GameObject.Find("Manager").GetComponent<Manager>().carnation_pink);
		PlayerPrefs.SetInt("save3_lily",GameObject.Find("Manager").GetComponent<Manager>().lily);
		PlayerPrefs.SetInt("save3_marigold",GameObject.Find("Manager").GetComponent<Manager>().marigold);
		PlayerPrefs.SetInt("save3_dahlia_pink",GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink);
		PlayerPrefs.SetInt("save3_dahlia_white",GameObject.Find("Manager").GetComponent<Manager>().dahlia_white);
		PlayerPrefs.SetInt("save3_rosemary",GameObject.Find("Manager").GetComponent<Manager>().rosemary);
		PlayerPrefs.SetInt("save3_anemone_blue",GameObject.Find("Manager").GetComponent<Manager>().anemone_blue);
		PlayerPrefs.SetInt("save3_anemone_red",GameObject.Find("Manager").GetComponent<Manager>().anemone_red);
		PlayerPrefs.SetInt("save3_anemone_purple",GameObject.Find("Manager").GetComponent<Manager>().anemone_purple);
		// Each bouquet field, including each colour combination, is saved under its own key.
		PlayerPrefs.SetInt("save3_margaret_bouquet_white",GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_white);
		PlayerPrefs.SetInt("save3_margaret_bouquet_pink",GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_pink);
		PlayerPrefs.SetInt("save3_margaret_bouquet_whitepink",GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_whitepink);
		PlayerPrefs.SetInt("save3_tulip_bouquet_red",GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_red);
		PlayerPrefs.SetInt("save3_tulip_bouquet_yellow",GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_yellow);
		PlayerPrefs.SetInt("save3_tulip_bouquet_redyellow",GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_redyellow);
		PlayerPrefs.SetInt("save3_rose_bouquet_red",GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_red);
		PlayerPrefs.SetInt("save3_rose_bouquet_white",GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_white);
		PlayerPrefs.SetInt("save3_rose_bouquet_redwhite",GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_redwhite);
		PlayerPrefs.SetInt("save3_carnation_bouquet_red",GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_red);
		PlayerPrefs.SetInt("save3_carnation_bouquet_pink",GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_pink);
		PlayerPrefs.SetInt("save3_carnation_bouquet_redpink",GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_redpink);
		PlayerPrefs.SetInt("save3_marigold_bouquet",GameObject.Find("Manager").GetComponent<Manager>().marigold_bouquet);
		PlayerPrefs.SetInt("save3_lily_bouquet",GameObject.Find("Manager").GetComponent<Manager>().lily_bouquet);
		PlayerPrefs.SetInt("save3_rosemary_bouquet",GameObject.Find("Manager").GetComponent<Manager>().rosemary_bouquet);
		PlayerPrefs.SetInt("save3_dahlia_bouquet_pink",GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pink);
		PlayerPrefs.SetInt("save3_dahlia_bouquet_white",GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_white);
		PlayerPrefs.SetInt("save3_dahlia_bouquet_pinkwhite",GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite);
		PlayerPrefs.SetInt("save3_anemone_bouquet_blue",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blue);
		PlayerPrefs.SetInt("save3_anemone_bouquet_red",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_red);
		PlayerPrefs.SetInt("save3_anemone_bouquet_purple",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_purple);
		PlayerPrefs.SetInt("save3_anemone_bouquet_bluered",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluered);
		PlayerPrefs.SetInt("save3_anemone_bouquet_redpurple",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_redpurple);
		PlayerPrefs.SetInt("save3_anemone_bouquet_bluepurple",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple);
		PlayerPrefs.SetInt("save3_anemone_bouquet_blueredpurple",GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple);
		
		// The 19 item slots, item1 to item19, are strings, and each is saved under its own key.
		PlayerPrefs.SetString("save3_item1",GameObject.Find("Manager").GetComponent<Manager>().item1);
		PlayerPrefs.SetString("save3_item2",GameObject.Find("Manager").GetComponent<Manager>().item2);
		PlayerPrefs.SetString("save3_item3",GameObject.Find("Manager").GetComponent<Manager>().item3);
		PlayerPrefs.SetString("save3_item4",GameObject.Find("Manager").GetComponent<Manager>().item4);
		PlayerPrefs.SetString("save3_item5",GameObject.Find("Manager").GetComponent<Manager>().item5);
		PlayerPrefs.SetString("save3_item6",GameObject.Find("Manager").GetComponent<Manager>().item6);
		PlayerPrefs.SetString("save3_item7",GameObject.Find("Manager").GetComponent<Manager>().item7);
		PlayerPrefs.SetString("save3_item8",GameObject.Find("Manager").GetComponent<Manager>().item8);
		PlayerPrefs.SetString("save3_item9",GameObject.Find("Manager").GetComponent<Manager>().item9);
		PlayerPrefs.SetString("save3_item10",GameObject.Find("Manager").GetComponent<Manager>().item10);
		PlayerPrefs.SetString("save3_item11",GameObject.Find("Manager").GetComponent<Manager>().item11);
		PlayerPrefs.SetString("save3_item12",GameObject.Find("Manager").GetComponent<Manager>().item12);
		PlayerPrefs.SetString("save3_item13",GameObject.Find("Manager").GetComponent<Manager>().item13);
		PlayerPrefs.SetString("save3_item14",GameObject.Find("Manager").GetComponent<Manager>().item14);
		PlayerPrefs.SetString("save3_item15",GameObject.Find("Manager").GetComponent<Manager>().item15);
		PlayerPrefs.SetString("save3_item16",GameObject.Find("Manager").GetComponent<Manager>().item16);
		PlayerPrefs.SetString("save3_item17",GameObject.Find("Manager").GetComponent<Manager>().item17);
		PlayerPrefs.SetString("save3_item18",GameObject.Find("Manager").GetComponent<Manager>().item18);
		PlayerPrefs.SetString("save3_item19",GameObject.Find("Manager").GetComponent<Manager>().item19);
		
		// No PlayerPrefs.Save call is made, so these values reach disk when Unity next flushes
		// PlayerPrefs, which it does on quit. SAVE is destroyed only after every key has been
		// written.
		Destroy(SAVE);
		
		// saved shows the confirmation, and clicking it opens the continue/end choice.
		saved.SendMessage("open");
	}

	void OnMouseEnter () {
		// Uses the same custom cursor and (12, 8) hotspot as the other clickable objects.
		Cursor.SetCursor(cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
	}

	void OnMouseExit () {
		// Restores the default system cursor.
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
