/*
 * Shows the guest at the second table, following the same pattern as table1 but driven by the
 * Manager's table2 value and its own offsets. Start sets the sprite and position once, and Update
 * reruns the collider and animation logic on every frame against the Manager's clickable and mode
 * and the two window texts' motion. A click locks further clicks through clickable, opens the
 * canvas held in the table1canvas field, picks a dialogue window by guest type, and sets
 * now_talking on the waiter window.
 */
using UnityEngine;

public class table2 : MonoBehaviour {
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;

	public GameObject table1canvas;
	public GameObject Window1;
	public GameObject Window1text;
	public GameObject Window2;
	public GameObject Window2text;
	
	private Animator anim;


	public Sprite guest1;
	public Sprite guest2;
	public Sprite guest3;
	public Sprite guest4;
	public Sprite guest5;
	public Sprite guest6;

	public GameObject waiter_window;

	void Awake () {
		// The Animator is cached for Play and kept disabled until a conversation starts, so the
		// sprite set in Start is what shows.
		anim = GetComponent("Animator") as Animator;
		GetComponent<Animator>().enabled= false;
	}
	void Start () {
		// Only the first PolygonCollider2D is disabled here; from the next frame Update decides
		// pc_col and android_col itself.
		GetComponent<PolygonCollider2D>().enabled = false;
		// Example: table2 == 6 places the guest at (-1.6, -1.38) with guest6; a value outside 1..6
		// leaves the scene's sprite and position unchanged.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().table2) {
		case 1:
			transform.localPosition = new Vector3(-1.49f, -1.33f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest1;
			break;
			
		case 2:
			transform.localPosition = new Vector3(-1.49f, -1.34f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest2;
			break;
			
		case 3:
			transform.localPosition = new Vector3(-1.43f, -1.36f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest3;
			break;
			
		case 4:
			transform.localPosition = new Vector3(-1.42f, -1.44f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest4;
			break;
		case 5:
			transform.localPosition = new Vector3(-1.49f, -1.33f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest5;
			break;
		case 6:
			transform.localPosition = new Vector3(-1.6f, -1.38f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest6;
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// When clickable is true, mode "android" selects android_col and any other mode selects
		// pc_col; when it is false, neither collider takes clicks.
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable== true) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				pc_col.enabled= true;
				android_col.enabled= false;
			}
			else if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pc_col.enabled= false;
				android_col.enabled= true;
			}
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager>().clickable== false) {
			pc_col.enabled= false;
			android_col.enabled= false;
		}
		// If both windows report "talk", the left (_l) clip is chosen because Window1 is checked
		// first.
		if (Window1text.GetComponent<guest_text>().motion== "talk") {
			GetComponent<Animator>().enabled= true;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table2) {
			case 1:
				anim.Play ("restrant_guest1_l");
				break;
			case 2:
				anim.Play ("restrant_guest2_l");
				break;
			case 3:
				anim.Play ("restrant_guest3_l");
				break;
			case 4:
				anim.Play ("restrant_guest4_l");
				break;
			case 5:
				anim.Play ("restrant_guest5_l");
				break;
			case 6:
				anim.Play ("restrant_guest6_l");
				break;
			}
		}
		else if (Window2text.GetComponent<guest_text>().motion== "talk") {
			GetComponent<Animator>().enabled= true;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table2) {
			case 1:
				anim.Play ("restrant_guest1_r");
				break;
			case 2:
				anim.Play ("restrant_guest2_r");
				break;
			case 3:
				anim.Play ("restrant_guest3_r");
				break;
			case 4:
				anim.Play ("restrant_guest4_r");
				break;
			case 5:
				anim.Play ("restrant_guest5_r");
				break;
			case 6:
				anim.Play ("restrant_guest6_r");
				break;
			}
		}
		else {
			// "default" is played before the animator is disabled, and then the still sprite for
			// the guest type is put back.
			anim.Play ("default");
			GetComponent<Animator>().enabled= false;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table2) {
			case 1:
				GetComponent<SpriteRenderer>().sprite = guest1;
				break;
			case 2:
				GetComponent<SpriteRenderer>().sprite = guest2;
				break;
			case 3:
				GetComponent<SpriteRenderer>().sprite = guest3;
				break;
			case 4:
				GetComponent<SpriteRenderer>().sprite = guest4;
				break;
			case 5:
				GetComponent<SpriteRenderer>().sprite = guest5;
				break;
			case 6:
				GetComponent<SpriteRenderer>().sprite = guest6;
				break;
			}
		}
	}


	void OnMouseDown() {
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
		table1canvas.SendMessage ("open");
		// Only type 2 uses Window2; types 1 and 3 to 6 use Window1, whose text drives the _l clips
		// in Update.
		if (GameObject.Find ("Manager").GetComponent<Manager>().table2!= 2) {
			Window1.SendMessage ("open");
			Window1text.SendMessage("Text");
		}
		else {
			Window2.SendMessage ("open");
			Window2text.SendMessage("Text");
		}
		GetComponent<PolygonCollider2D>().enabled = false;
		// This GetComponent goes through the waiter_window type, unlike steak, which uses
		// waiter_window_n.
		waiter_window.GetComponent<waiter_window>().now_talking= true;
	}

	void OnMouseEnter() {
		// The cursor hotspot is at (12, 8) pixels in cursorTexture; leaving resets to the default
		// cursor with null.
		Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
	}

	void OnMouseExit() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
