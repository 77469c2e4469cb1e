/*
 * Drives the button for the third save slot. The button's collider is switched on and off to
 * follow the Manager's clickable flag. When the button is clicked, it disables itself and the
 * other slot buttons. If the slot has saved data, it copies every save3_ PlayerPrefs entry into
 * the Manager, starts a screen fade and a music fade, and loads the day or night room scene after
 * 1.2 seconds. If the slot is empty, it sends "open" to six window objects instead.
 */
using UnityEngine;

public class load_save3 : MonoBehaviour {

	/// <summary>
	/// Cursor image shown while the pointer is over this button, with its hotspot 12 pixels right
	/// of and 8 pixels below the top-left corner.
	/// </summary>
	public Texture2D cursorTexture;
	/// <summary>
	/// Other slot and delete buttons. Each one must have a component with an "off" method, because
	/// SendMessage with default options reports an error when nothing receives the message.
	/// </summary>
	public GameObject save1,save2,delete_save1,delete_save2,delete_save3;
	/// <summary>
	/// Objects that receive "open" when slot 3 has no data. Each must handle that message.
	/// </summary>
	public GameObject save3_window1,save3_canvas1,save3_window2,save3_canvas2,save3_yes,save3_no;

	/// <summary>
	/// The collider starts disabled so the button cannot be clicked until Update has checked
	/// Manager.clickable.
	/// </summary>
	void Awake(){
		GetComponent<PolygonCollider2D> ().enabled = false;
	}

	/// <summary>
	/// Runs every frame and copies Manager.clickable onto the collider, so any on or off message is
	/// overwritten on the next frame. An object named Manager with a Manager component must exist;
	/// otherwise Find returns null and the member access throws.
	/// </summary>
	void Update () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			GetComponent<PolygonCollider2D> ().enabled = true;
		}else if (!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			GetComponent<PolygonCollider2D> ().enabled = false;
		}
	}

	/// <summary>
	/// Unity only calls this while the collider is enabled. Setting clickable to false keeps Update
	/// from re-enabling this button or the others while the load or the window is in progress.
	/// </summary>
	void OnMouseDown(){
		GetComponent<PolygonCollider2D> ().enabled = false;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		// Switches the sibling buttons off immediately instead of waiting for their own Update on
		// the next frame.
		save1.SendMessage ("off");
		save2.SendMessage ("off");
		delete_save1.SendMessage ("off");
		delete_save2.SendMessage ("off");
		delete_save3.SendMessage ("off");
		// The presence of the "save3" key alone decides whether the slot is treated as saved; its
		// value is never read here.
		if (PlayerPrefs.HasKey ("save3")) {
			// Records in the Manager which slot is now in use, so later code can tell which save
			// prefix applies.
			GameObject.Find ("Manager").GetComponent<Manager> ().data = "save3";
			// PlayerPrefs.GetInt returns 0 when a key is missing, so a slot with the marker key
			// but missing entries loads those fields as 0 without any error.
			GameObject.Find ("Manager").GetComponent<Manager> ().story = PlayerPrefs.GetInt ("save3_story");
			GameObject.Find ("Manager").GetComponent<Manager> ().day = PlayerPrefs.GetInt ("save3_day");
			GameObject.Find ("Manager").GetComponent<Manager> ().time = PlayerPrefs.GetString ("save3_time");
			GameObject.Find ("Manager").GetComponent<Manager> ().money = PlayerPrefs.GetInt ("save3_money");
			GameObject.Find ("Manager").GetComponent<Manager> ().item_int = PlayerPrefs.GetInt ("save3_item_int");
			GameObject.Find ("Manager").GetComponent<Manager> ().boy_stomach = PlayerPrefs.GetInt ("save3_boy_stomach");
			GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach = PlayerPrefs.GetInt ("save3_homeless_stomach");
			GameObject.Find ("Manager").GetComponent<Manager> ().taxi_likable = PlayerPrefs.GetInt ("save3_taxi_likable");
			GameObject.Find ("Manager").GetComponent<Manager> ().bakery_guest = PlayerPrefs.GetInt ("save3_bakery_guest");
			GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu = PlayerPrefs.GetInt ("save3_restrant_menu");
			GameObject.Find ("Manager").GetComponent<Manager> ().table1 = PlayerPrefs.GetInt ("save3_table1");
			GameObject.Find ("Manager").GetComponent<Manager> ().table2 = PlayerPrefs.GetInt ("save3_table2");
			GameObject.Find ("Manager").GetComponent<Manager> ().table3 = PlayerPrefs.GetInt ("save3_table3");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu1 = PlayerPrefs.GetInt ("save3_guest_menu1");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu2 = PlayerPrefs.GetInt ("save3_guest_menu2");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu3 = PlayerPrefs.GetInt ("save3_guest_menu3");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu4 = PlayerPrefs.GetInt ("save3_guest_menu4");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu5 = PlayerPrefs.GetInt ("save3_guest_menu5");
			GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu6 = PlayerPrefs.GetInt ("save3_guest_menu6");
			GameObject.Find ("Manager").GetComponent<Manager> ().part_time_lv = PlayerPrefs.GetInt ("save3_part_time_lv");

			// Same pattern as above: each Manager field is read from the key formed by save3_ plus
			// the field name. The restrant and sandwitch spellings must match the keys used when
			// saving.
			GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu1 = PlayerPrefs.GetInt ("save3_flowermenu1");
			GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu2 = PlayerPrefs.GetInt ("save3_flowermenu2");
			GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu3 = PlayerPrefs.GetInt ("save3_flowermenu3");
			GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu4 = PlayerPrefs.GetInt ("save3_flowermenu4");
			GameObject.Find ("Manager").GetComponent<Manager> ().anpan = PlayerPrefs.GetInt ("save3_anpan");
			GameObject.Find ("Manager").GetComponent<Manager> ().sandwitch = PlayerPrefs.GetInt ("save3_sandwitch");
			GameObject.Find ("Manager").GetComponent<Manager> ().hotdog = PlayerPrefs.GetInt ("save3_hotdog");
			GameObject.Find ("Manager").GetComponent<Manager> ().crowassan = PlayerPrefs.GetInt ("save3_crowassan");
			GameObject.Find ("Manager").GetComponent<Manager> ().chococorone = PlayerPrefs.GetInt ("save3_chococorone");

			// Each value here is a plain integer per variety or bouquet. This script does not
			// validate or clamp any of them.
			GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white = PlayerPrefs.GetInt ("save3_margaret_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink = PlayerPrefs.GetInt ("save3_margaret_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().rose_red = PlayerPrefs.GetInt ("save3_rose_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().rose_white = PlayerPrefs.GetInt ("save3_rose_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red = PlayerPrefs.GetInt ("save3_tulip_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow = PlayerPrefs.GetInt ("save3_tulip_yellow");
			GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red = PlayerPrefs.GetInt ("save3_carnation_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink = PlayerPrefs.GetInt ("save3_carnation_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().lily = PlayerPrefs.GetInt ("save3_lily");
			GameObject.Find ("Manager").GetComponent<Manager> ().marigold = PlayerPrefs.GetInt ("save3_marigold");
			GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink = PlayerPrefs.GetInt ("save3_dahlia_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white = PlayerPrefs.GetInt ("save3_dahlia_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().rosemary = PlayerPrefs.GetInt ("save3_rosemary");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue = PlayerPrefs.GetInt ("save3_anemone_blue");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red = PlayerPrefs.GetInt ("save3_anemone_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple = PlayerPrefs.GetInt ("save3_anemone_purple");
			GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_white = PlayerPrefs.GetInt ("save3_margaret_bouquet_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_pink = PlayerPrefs.GetInt ("save3_margaret_bouquet_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_whitepink = PlayerPrefs.GetInt ("save3_margaret_bouquet_whitepink");
			GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_red = PlayerPrefs.GetInt ("save3_tulip_bouquet_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_yellow = PlayerPrefs.GetInt ("save3_tulip_bouquet_yellow");
			GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_redyellow = PlayerPrefs.GetInt ("save3_tulip_bouquet_redyellow");
			GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_red = PlayerPrefs.GetInt ("save3_rose_bouquet_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_white = PlayerPrefs.GetInt ("save3_rose_bouquet_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_redwhite = PlayerPrefs.GetInt ("save3_rose_bouquet_redwhite");
			GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_red = PlayerPrefs.GetInt ("save3_carnation_bouquet_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_pink = PlayerPrefs.GetInt ("save3_carnation_bouquet_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_redpink = PlayerPrefs.GetInt ("save3_carnation_bouquet_redpink");
			GameObject.Find ("Manager").GetComponent<Manager> ().marigold_bouquet = PlayerPrefs.GetInt ("save3_marigold_bouquet");
			GameObject.Find ("Manager").GetComponent<Manager> ().lily_bouquet = PlayerPrefs.GetInt ("save3_lily_bouquet");
			GameObject.Find ("Manager").GetComponent<Manager> ().rosemary_bouquet = PlayerPrefs.GetInt ("save3_rosemary_bouquet");
			GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pink = PlayerPrefs.GetInt ("save3_dahlia_bouquet_pink");
			GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_white = PlayerPrefs.GetInt ("save3_dahlia_bouquet_white");
			GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pinkwhite = PlayerPrefs.GetInt ("save3_dahlia_bouquet_pinkwhite");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blue = PlayerPrefs.GetInt ("save3_anemone_bouquet_blue");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_red = PlayerPrefs.GetInt ("save3_anemone_bouquet_red");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_purple = PlayerPrefs.GetInt ("save3_anemone_bouquet_purple");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluered = PlayerPrefs.GetInt ("save3_anemone_bouquet_bluered");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_redpurple = PlayerPrefs.GetInt ("save3_anemone_bouquet_redpurple");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluepurple = PlayerPrefs.GetInt ("save3_anemone_bouquet_bluepurple");
			GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blueredpurple = PlayerPrefs.GetInt ("save3_anemone_bouquet_blueredpurple");

			// The nineteen item slots are stored as strings rather than ints, so they are read
			// with GetString. A missing key gives the library's default string.
			GameObject.Find ("Manager").GetComponent<Manager> ().item1 = PlayerPrefs.GetString ("save3_item1");
			GameObject.Find ("Manager").GetComponent<Manager> ().item2 = PlayerPrefs.GetString ("save3_item2");
			GameObject.Find ("Manager").GetComponent<Manager> ().item3 = PlayerPrefs.GetString ("save3_item3");
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = PlayerPrefs.GetString ("save3_item4");
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = PlayerPrefs.GetString ("save3_item5");
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = PlayerPrefs.GetString ("save3_item6");
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = PlayerPrefs.GetString ("save3_item7");
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = PlayerPrefs.GetString ("save3_item8");
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = PlayerPrefs.GetString ("save3_item9");
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = PlayerPrefs.GetString ("save3_item10");
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = PlayerPrefs.GetString ("save3_item11");
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = PlayerPrefs.GetString ("save3_item12");
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = PlayerPrefs.GetString ("save3_item13");
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = PlayerPrefs.GetString ("save3_item14");
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = PlayerPrefs.GetString ("save3_item15");
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = PlayerPrefs.GetString ("save3_item16");
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = PlayerPrefs.GetString ("save3_item17");
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = PlayerPrefs.GetString ("save3_item18");
			GameObject.Find ("Manager").GetComponent<Manager> ().item19 = PlayerPrefs.GetString ("save3_item19");

			// The time string loaded above chooses the scene. If it holds anything other than
			// "day" or "night", neither branch runs, no scene loads, and clickable stays false
			// with all slot buttons off.
			if (GameObject.Find ("Manager").GetComponent<Manager> ().time == "day") {
				// Sets the same three Manager string flags in both branches before the transition,
				// so later code finds them set whichever room is loaded.
				GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "start";
				GameObject.Find ("Manager").GetComponent<Manager> ().switch_ = "on";
				GameObject.Find ("Manager").GetComponent<Manager> ().in_out = "in";
				// Enables both the fade sprite's renderer and its alpha tween, so the fade is
				// visible while it runs.
				GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
				// Asks the BGM fader to go from volume 0.5 to 0. The start flag is set last, after
				// both volume fields are in place.
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_before = 0.5f;
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_after = 0f;
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().start = true;
				// The 1.2-second delay lets the fade and the music fade-out play before the scene
				// changes. Invoke looks up the method by name, so the string must match Day
				// exactly.
				Invoke ("Day", 1.2f);
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().time == "night") {
				// Identical to the day branch except that it schedules Night.
				GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "start";
				GameObject.Find ("Manager").GetComponent<Manager> ().switch_ = "on";
				GameObject.Find ("Manager").GetComponent<Manager> ().in_out = "in";
				GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_before = 0.5f;
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_after = 0f;
				GameObject.Find ("BGM").GetComponent<sound_Fade> ().start = true;
				Invoke ("Night", 1.2f);
			}
		} else if(!PlayerPrefs.HasKey ("save3")){
			// All six window parts are opened together. The buttons stay off and clickable stays
			// false here, so whatever handles the window must restore clickable for the buttons to
			// work again.
			save3_window1.SendMessage ("open");
			save3_canvas1.SendMessage ("open");
			save3_window2.SendMessage ("open");
			save3_canvas2.SendMessage ("open");
			save3_yes.SendMessage ("open");
			save3_no.SendMessage ("open");
		}
	}

	/// <summary>
	/// Called only through Invoke. The room-day scene must be included in the build for LoadLevel
	/// to find it by name.
	/// </summary>
	void Day(){
		Application.LoadLevel ("room-day");
	}

	/// <summary>
	/// Night counterpart of Day; the room-night scene must also be included in the build.
	/// </summary>
	void Night(){
		Application.LoadLevel ("room-night");
	}
		
	/// <summary>
	/// Shows the custom cursor whenever the pointer enters the collider, which needs the collider
	/// to be enabled.
	/// </summary>
	void OnMouseEnter(){
		Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
	}

	void OnMouseExit(){
		// Passing null restores the default system cursor.
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}

	/// <summary>
	/// Called by SendMessage from other objects. Update overwrites this state on the next frame
	/// with the value of Manager.clickable.
	/// </summary>
	void on(){
		GetComponent<PolygonCollider2D> ().enabled = true;
	}

	/// <summary>
	/// Receiver for the "off" message that the slot buttons send to each other. Like on, it lasts
	/// only until the next Update.
	/// </summary>
	void off(){
		GetComponent<PolygonCollider2D> ().enabled = false;
	}
}
