/*
 * Makes a destination hotspot that moves the player to the point location without loading a scene
 * or opening a dialog. While clickable is set, Update enables the box collider matching
 * Manager.mode. A click locks input and menu and stores an in-transit killhim value. After a delay
 * that depends on the start location, ToPoint sets killhim to point and unlocks clickable and
 * menu. Hovering sets the cursor and, in android mode, pointer.pointed.
 */
using UnityEngine;

public class to_point : MonoBehaviour {

	public GameObject pointer;
	public BoxCollider2D pc_col;
	public BoxCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot = Vector2.zero;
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
	}
	void OnMouseDown( ) {
		// Each branch clears clickable, so at most one transition starts per click, and unlisted
		// killhim values do nothing. The delays are 3.5 s from room or right, 2.8 s from bakery,
		// 1.5 s from restrant, 0.9 s from left and 3.2 s from boy.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "room") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_to_point";
			Invoke("ToPoint", 3.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "right") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "right_to_point";
			Invoke("ToPoint", 3.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bakery_to_point";
			Invoke("ToPoint", 2.8f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant_to_point";
			Invoke("ToPoint", 1.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "point") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "point_to_point";
			// Clicking while already at point runs ToPoint with zero delay.
			Invoke("ToPoint", 0f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "left") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_point";
			Invoke("ToPoint", 0.9f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy_to_point";
			Invoke ("ToPoint", 3.2f);
		}
	}
	void ToPoint( ) {
		// ToPoint restores input itself, so the next click is accepted as soon as it runs.
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "point";
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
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
		// second pass finds clickable cleared and does nothing.
		if (Input.GetMouseButtonUp (0)) {
			this.SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit( ) {
		// The cursor and pointed flag are reset only while input is unlocked.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
