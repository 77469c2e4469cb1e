/*
 * Makes an object that starts the "check" text cutscene when clicked. Each frame it enables the PC
 * or the Android collider to match Manager.mode, or neither while Manager.clickable is false, and
 * plays the animation named by check_text's motion. A click is accepted only while clickable is
 * true and killhim is one of four source states. It locks input and the menu and sets a transition
 * state, and after a delay that depends on the source, ToCheck sets killhim to "check" and sends
 * open to check_text.
 */
using UnityEngine;

public class check : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	
	//pc と android で collider が違う
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	
	public Texture2D cursorTexture;
	private Vector2 hotSpot;
	
	//テキストもカットシーン
	public GameObject check_text;
	
	private Animator anim;

	// Use this for initialization
	void Awake () {
		anim = GetComponent("Animator") as Animator;
	}
	void Start () {
		pointer = GameObject.Find("pointer");
		shoe = GameObject.Find("shoe");
	}
	// Update is called once per frame
	void Update () {
		// At most one collider is enabled, so hover and click events come only from the shape that
		// matches the current mode.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			if (GameObject.Find("Manager").GetComponent<Manager>().mode != "android") {
				pc_col.enabled = true;		
				android_col.enabled = false;
			} else if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
				pc_col.enabled = false;		
				android_col.enabled = true;
			}
		}
		else if (!GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			pc_col.enabled = false;		
			android_col.enabled = false;
		}
		
		// Any other motion value leaves the animator playing whatever it already is.
		switch (check_text.GetComponent<check_text>().motion) {
		case "motion":
			anim.Play ("motion");
			break;
		case "talk":
			anim.Play ("talk");
			break;
		}
	}

	void OnMouseDown () {
		// The four branches are tested in order within one call, and each accepted branch clears
		// clickable before the next test, so one click starts at most one transition.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "flowershop") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			GameObject.Find("Manager").GetComponent<Manager>().killhim = "flowershop_to_check";
			Invoke ("ToCheck",3.6f);
		}
	
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "check") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			GameObject.Find("Manager").GetComponent<Manager>().killhim = "check_to_check";
			// From "check" itself the text reopens with no delay.
			Invoke ("ToCheck",0f);
		}

		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "taxi") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			GameObject.Find("Manager").GetComponent<Manager>().killhim = "taxi_to_check";
			Invoke ("ToCheck",3.1f);
		}
		
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "station_left") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_check";
			Invoke ("ToCheck",3.5f);
		}
	}

	void ToCheck(){
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "check";
		
		//テキスト開始
		check_text.SendMessage("open");
	}

	/// <summary>
	/// The hotspot (12, 8) is the pixel offset of the click point inside cursorTexture.
	/// </summary>
	void OnMouseEnter () {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			Cursor.SetCursor(cursorTexture, new Vector2 (12, 8), CursorMode.Auto);

			if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
				// On Android the pointer is flagged only if a touch or the left button is held
				// when the cursor enters.
				if (Input.touchCount > 0 || Input.GetMouseButton(0)) {
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}

	void OnMouseOver () {
		// A button release over the object also calls OnMouseDown, and an accepted call clears
		// clickable, so a press followed by a release starts only one transition.
		if (Input.GetMouseButtonUp(0)){
			SendMessage("OnMouseDown");
		}	
	}

	void OnMouseExit () {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
