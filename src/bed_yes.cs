/*
 * Handles the confirm button of the bed dialog. A click closes the dialog pieces, fades the screen
 * and, 1.2 seconds later, either ends the day (evening scene or a story event) or starts the next
 * day. Both paths reroll the shared Manager's daily random values through Random_int. Random_int
 * hands off by SendMessage to the Random_table chain, which picks three distinct table numbers.
 * The collider stays off until another object sends "open", and "close" disables it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class bed_yes : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject bed_window;
	public GameObject bed_window2;
	public GameObject bed_canvas1;
	public GameObject bed_canvas2;
	public GameObject bed_no;
	public GameObject bed_text;
	public GameObject linebreak;
	/// <summary>
	/// Starts unclickable, so the button only reacts after the dialog enables its collider with the
	/// "open" message.
	/// </summary>
	void Awake(){
		this.GetComponent<BoxCollider2D> ().enabled = false;
	}
	void open(){
		this.GetComponent<BoxCollider2D> ().enabled = true;
	}
	void close(){
		this.GetComponent<BoxCollider2D> ().enabled = false;
	}
	/// <summary>
	/// Resets the cursor, then tells each dialog object to close and the line-break marker to turn
	/// off before choosing what happens next.
	/// </summary>
	void OnMouseDown(){
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		bed_window.SendMessage ("close");
		bed_window2.SendMessage ("close");
		bed_canvas1.SendMessage ("close");
		bed_canvas2.SendMessage ("close");
		bed_no.SendMessage ("close");
		bed_text.SendMessage ("close");
		linebreak.SendMessage ("off");
		// Both known times start the FadeIN sprite tween and delay the scene work by 1.2 seconds
		// so the fade shows first. If time is neither "day" nor "night", the dialog just closes.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().time == "day") {
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled=true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Night", 1.2f);
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().time == "night") {
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled=true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Tomorrow", 1.2f);

		}
	}
	/// <summary>
	/// Rerolls the random values. While story is 2 or 3 and switch_ is "off", it hands control to
	/// the story object's story3 event instead of loading room-night.
	/// </summary>
	void Night(){
		SendMessage ("Random_int");
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 2 && GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off") {
			GameObject.Find ("story").SendMessage ("story3");
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 3 && GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off") {
			GameObject.Find ("story").SendMessage ("story3");
		} else {
			Application.LoadLevel ("room-night");
		}
	}
	/// <summary>
	/// Ends the night: story 2 advances to 3, the day counter goes up, values are rerolled and
	/// room-day is loaded.
	/// </summary>
	void Tomorrow(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 2) {
			GameObject.Find ("Manager").GetComponent<Manager> ().story = 3;
		}
		GameObject.Find ("Manager").GetComponent<Manager> ().day++;
		SendMessage ("Random_int");
		Application.LoadLevel ("room-day");
		// Application.LoadLevel completes at the end of the frame, so this object is still present
		// for the Manager updates below.
		GameObject.Find ("Manager").GetComponent<Manager> ().boy_stomach = 0;
		//お腹～
		if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach >= 3) {
			GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach = GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach-3;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach < 3) {
			GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach = 0;
		}
	}
	void OnMouseEnter() {
		Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
	}

	void OnMouseExit(){
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}

	/// <summary>
	/// Random.Range with int arguments excludes its upper bound. So ghost_posi is left or right
	/// with even odds, bakery_guest is 1–3, restrant_menu is 1–12, tables are 1–6 and each menu
	/// value is 1–4.
	/// </summary>
	void Random_int(){
		switch (Random.Range (1, 3)) {
		case 1:
			GameObject.Find ("Manager").GetComponent<Manager> ().ghost_posi = "left";
			break;
		case 2:
			GameObject.Find ("Manager").GetComponent<Manager> ().ghost_posi = "right";
			break;
		}
		// セット
		GameObject.Find ("Manager").GetComponent<Manager> ().bakery_guest = Random.Range (1, 4);
		GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu = Random.Range (1, 13);
		GameObject.Find ("Manager").GetComponent<Manager> ().table1 = Random.Range (1, 7);
		SendMessage ("Random_table2");
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu1 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu2 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu3 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu4 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu5 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().guest_menu6 = Random.Range (1, 5);
		//ブーケメニュー
		GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu1 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu2 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu3 = Random.Range (1, 5);
		GameObject.Find ("Manager").GetComponent<Manager> ().flowermenu4 = Random.Range (1, 5);

		// From story 8 on, flag_bool1 is true for two of the three rolls. A pending flag_bool2 is
		// consumed once, adding one to flag_int1.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story >= 8) {
			switch(Random.Range(1,4)){
			case 1:
				GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1 = true;
				break;
			case 2:
				GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1 = true;
				break;
			case 3:
				GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1 = false;
				break;
			}
			if (GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool2) {
				GameObject.Find ("Manager").GetComponent<Manager> ().flag_int1++;
				GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool2 = false;
			}
		}
	}

	/// <summary>
	/// table2 and table3 are rerolled through mutual SendMessage calls until each differs from the
	/// earlier tables. For example, with table1 = 4 and a table2 roll of 4, Random_table3 sends
	/// Random_table2 again. table3 repeats while it matches either of the first two.
	/// </summary>
	void Random_table2(){
		GameObject.Find ("Manager").GetComponent<Manager> ().table2 = Random.Range (1, 7);
		SendMessage ("Random_table3");
	}
	void Random_table3(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().table1 == GameObject.Find ("Manager").GetComponent<Manager> ().table2) {
			SendMessage ("Random_table2");
		} else {
			SendMessage ("Random_table4");
		}
	}
	void Random_table4(){
		GameObject.Find ("Manager").GetComponent<Manager> ().table3 = Random.Range (1, 7);
		SendMessage ("Random_table5");
	}
	void Random_table5(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().table1 == GameObject.Find ("Manager").GetComponent<Manager> ().table3 || GameObject.Find ("Manager").GetComponent<Manager> ().table2 == GameObject.Find ("Manager").GetComponent<Manager> ().table3) {
			SendMessage ("Random_table4");
		}
	}
}
