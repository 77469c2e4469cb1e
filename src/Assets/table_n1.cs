/*
 * Shows the guest at the first table in the second restaurant layout, reading the same Manager
 * table1 value as table1 but with different offsets. It uses guest_text_n for the talk check,
 * restrant_n_ animation clips, and waiter_window_n for the talking flag. Start sets the sprite and
 * position, and Update manages the colliders from the Manager's clickable and mode and switches
 * between talking clips and the still sprite. A click locks input, opens the canvas and one
 * window, and marks the waiter as talking.
 */
using UnityEngine;

public class table_n1 : MonoBehaviour {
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
	// Use this for initialization
	
	void Awake () {
		// The Animator is cached for Play and then disabled so the sprite assigned in Start is
		// visible.
		anim = GetComponent("Animator") as Animator;
		GetComponent<Animator>().enabled= false;
	}
	void Start () {
		// Only the first PolygonCollider2D is disabled; Update sets pc_col and android_col on
		// every frame after this.
		GetComponent<PolygonCollider2D>().enabled = false;
		// Example: table1 == 2 gives (-1.22, -0.1) and guest2. Values outside 1..6 keep the scene
		// defaults.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().table1) {
		case 1:
			transform.localPosition = new Vector3(-1.43f, -0.11f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest1;
			break;
			
		case 2:
			transform.localPosition = new Vector3(-1.22f, -0.1f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest2;
			break;
			
		case 3:
			transform.localPosition = new Vector3(-1.37f, -0.09f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest3;
			break;
			
		case 4:
			transform.localPosition = new Vector3(-1.33f, -0.14f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest4;
			break;
		case 5:
			transform.localPosition = new Vector3(-1.27f, -0.1f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest5;
			break;
		case 6:
			transform.localPosition = new Vector3(-1.29f, -0.12f, 0f);
			GetComponent<SpriteRenderer>().sprite = guest6;
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// While clickable is true, exactly one collider is enabled, android_col only when mode
		// equals "android". When clickable is false, both are off, which stops clicks during a
		// conversation.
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
		// Window1text is checked before Window2text, so when both report "talk", the _l clip is
		// played.
		if (Window1text.GetComponent<guest_text_n>().motion== "talk") {
			GetComponent<Animator>().enabled= true;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table1) {
			case 1:
				// The type 1 clip names end with an underscore, unlike types 2 to 6, and must
				// match the Animator states exactly.
				anim.Play ("restrant_n_guest1_l_");
				break;
			case 2:
				anim.Play ("restrant_n_guest2_l");
				break;
			case 3:
				anim.Play ("restrant_n_guest3_l");
				break;
			case 4:
				anim.Play ("restrant_n_guest4_l");
				break;
			case 5:
				anim.Play ("restrant_n_guest5_l");
				break;
			case 6:
				anim.Play ("restrant_n_guest6_l");
				break;
			}
		}
		else if (Window2text.GetComponent<guest_text_n>().motion== "talk") {
			GetComponent<Animator>().enabled= true;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table1) {
			case 1:
				anim.Play ("restrant_n_guest1_r_");
				break;
			case 2:
				anim.Play ("restrant_n_guest2_r");
				break;
			case 3:
				anim.Play ("restrant_n_guest3_r");
				break;
			case 4:
				anim.Play ("restrant_n_guest4_r");
				break;
			case 5:
				anim.Play ("restrant_n_guest5_r");
				break;
			case 6:
				anim.Play ("restrant_n_guest6_r");
				break;
			}
		}
		else {
			// The animator returns to "default" and is disabled, then the still sprite matching
			// table1 is assigned again.
			anim.Play ("default");
			GetComponent<Animator>().enabled= false;
			switch (GameObject.Find ("Manager").GetComponent<Manager>().table1) {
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
		// Here types 3 and 6 use Window2 and every other value uses Window1. Example: table1 == 3
		// opens Window2, so its text's motion selects the _r clip in Update.
		if (GameObject.Find ("Manager").GetComponent<Manager>().table1== 3 || GameObject.Find ("Manager").GetComponent<Manager>().table1== 6) {
			Window2.SendMessage ("open");
			Window2text.SendMessage("Text");
		}
		else {
			Window1.SendMessage ("open");
			Window1text.SendMessage("Text");
		}
		GetComponent<PolygonCollider2D>().enabled = false;
		// The flag is set through waiter_window_n in this layout, while table1 uses the
		// waiter_window component.
		waiter_window.GetComponent<waiter_window_n>().now_talking= true;
	}
	
	void OnMouseEnter() {
		// The hotspot (12, 8) sets the click point within cursorTexture; on exit, null restores
		// the default cursor.
		Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
	}
	
	void OnMouseExit() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
