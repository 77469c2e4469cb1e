/*
 * Makes the boy a hotspot and drives his Animator. While clickable is set, Update enables the
 * polygon collider matching Manager.mode, and each frame it picks an animation from boy_text's
 * motion field, with sick and haunted variants taken from Manager state. A click locks input,
 * stores an in-transit value in Manager.killhim and, after a delay that depends on the current
 * location, calls ToBoy. ToBoy sets killhim to boy and sends open to boy_text. The hover handlers
 * set the cursor and, in android mode, pointer.pointed.
 */
using UnityEngine;

public class to_boy : MonoBehaviour {

	public GameObject pointer;
	public GameObject boy_text;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot = Vector2.zero;
	private Animator anim;
	void Awake () {
		// Cached once, because Update plays a state through it every frame.
		anim = GetComponent("Animator") as Animator;
	}
	void Start () {
		this.pointer = GameObject.Find("pointer");
	}
	/// <summary>
	/// When clickable is set, exactly one collider is live, pc_col unless mode is android. Neither
	/// is live while input is locked.
	/// </summary>
	void Update () {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			if (GameObject.Find("Manager").GetComponent<Manager>().mode != "android") {
				pc_col.enabled = true;
				android_col.enabled = false;
			} else if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		} else if (!GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			pc_col.enabled = false;
			android_col.enabled = false;
		}
		// A stomach value of exactly 5 takes precedence over the haunting check, so a boy who is
		// both sick and haunted shows the sick clips. Motion values other than those listed issue
		// no Play call.
		switch(boy_text.GetComponent<boy_text>().motion){
		case "motion":
			if(GameObject.Find("Manager").GetComponent<Manager>().boy_stomach == 5){
				anim.Play ("sickmotion");
			} else if(GameObject.Find("Manager").GetComponent<Manager>().ghost == "boy"){
				anim.Play ("hauntedmotion");
			} else {
				anim.Play ("motion");
			}
			break;
		case "talk":
			if(GameObject.Find("Manager").GetComponent<Manager>().boy_stomach == 5){
				anim.Play ("sicktalk");
			} else if(GameObject.Find("Manager").GetComponent<Manager>().ghost == "boy"){
				anim.Play ("hauntedtalk");
			} else {
				anim.Play ("talk");
			}
			break;
		// The eating clips ignore the sick and haunted state.
		case "eat_anpan":
			anim.Play ("boy_eat_anpan");
			break;
		case "eat_sandwitch":
			anim.Play ("boy_eat_sandwitch");
			break;
		case "eat_hotdog":
			anim.Play ("boy_eat_hotdog");
			break;
		case "eat_crowassan":
			anim.Play ("boy_eat_crowassan");
			break;
		case "eat_chococorone":
			anim.Play ("boy_eat_chococorone");
			break;
		}
	}
	void OnMouseDown( ) {
		// Each branch clears clickable, so later branches fail their first test and at most one
		// transition starts per click. Unlisted killhim values, such as in-transit ones, do
		// nothing. From left, killhim becomes left_to_boy and ToBoy runs 2.5 s later; from point
		// it runs after 3 s.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "room") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_to_boy";
			Invoke("ToBoy", 1.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "right") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "right_to_boy";
			Invoke("ToBoy", 1.9f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bakery_to_boy";
			Invoke("ToBoy", 0.9f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant_to_boy";
			Invoke("ToBoy", 2f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "point") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "point_to_boy";
			Invoke("ToBoy", 3f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "left") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_boy";
			Invoke("ToBoy", 2.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy_to_boy";
			// When the player is already at the boy, killhim still passes through boy_to_boy
			// before ToBoy sets it back, with zero delay.
			Invoke ("ToBoy", 0f);
		}
	}
	void ToBoy( ) {
		// clickable and menu are left cleared here; only killhim is reset, and the text object
		// receives open.
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy";
		boy_text.SendMessage ("open");
	}
	void OnMouseEnter( ) {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			// The hotspot (12, 8) sets the click point inside the cursor texture. In android mode,
			// pointed is set only while a touch or button press is held.
			Cursor.SetCursor (cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}
	void OnMouseOver( ) {
		// A release over the collider is forwarded as a click. After an ordinary click, this
		// second pass finds clickable cleared and starts nothing new.
		if (Input.GetMouseButtonUp (0)) {
			this.SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit( ) {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
