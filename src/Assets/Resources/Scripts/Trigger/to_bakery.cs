/*
 * Makes a bakery hotspot that sends the player to the bakery scene. While Manager.clickable is
 * set, Update enables the polygon collider matching Manager.mode. A click locks input, replaces
 * the location in Manager.killhim with an in-transit value, and after a delay that depends on
 * where the player stands, calls ToBakery. ToBakery starts a fade, and Bakery loads the scene 1.2
 * s later. The hover handlers swap the cursor and, in android mode, open or close bar_bakery and
 * set pointer.pointed.
 */
using UnityEngine;

public class to_bakery : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public GameObject bar_bakery;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot = Vector2.zero;
	void Start () {
		this.pointer = GameObject.Find("pointer");
		this.shoe = GameObject.Find("shoe");
		bar_bakery = GameObject.Find("bar_bakery");
	}
	/// <summary>
	/// When clickable is set, exactly one collider is live: pc_col unless mode is android. Neither
	/// is live while input is locked, so the hotspot ignores the mouse during a transition.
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
		// In android mode the bar is closed on every click, even one that starts no transition.
		if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
			bar_bakery.SendMessage("CLOSE");
		}
		// Each branch clears clickable, so later branches in the same call fail their first test
		// and at most one transition starts per click. A killhim value with no branch, such as an
		// in-transit one, does nothing. From room, ToBakery runs after 1.1 s and the scene loads
		// 2.3 s after the click.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "room") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_to_bakery";
			Invoke("ToBakery", 1.1f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "right") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "right_to_bakery";
			Invoke("ToBakery", 1.5f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bakery_to_bakery";
			// When the player is already at the bakery, the fade is invoked with zero delay.
			Invoke("ToBakery", 0f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant_to_bakery";
			Invoke("ToBakery", 2f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "point") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "point_to_bakery";
			Invoke ("ToBakery", 2.6f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "left") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_bakery";
			Invoke ("ToBakery", 2.3f);
		}
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy") {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy_to_bakery";
			Invoke ("ToBakery", 1f);
		}
	}
	/// <summary>
	/// Turns on the FadeIN sprite and its TweenAlphaSprite, giving the fade 1.2 s before the scene
	/// change.
	/// </summary>
	void ToBakery( ) {
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke ("Bakery", 1.2f);
	}
	void Bakery( ) {
		// Replaces the in-transit value just before the level is loaded by name.
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "bakery_entrance";
		Application.LoadLevel ("bakery");
	}
	void OnMouseEnter( ) {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			// The hotspot (12, 8) sets the click point inside the cursor texture. In android mode
			// the bar opens only while a touch or button press is held, so a finger dragged onto
			// the hotspot marks it as pointed.
			Cursor.SetCursor (cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					bar_bakery.SendMessage ("OPEN");
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}
	void OnMouseOver( ) {
		// A release over the collider is forwarded as a click, so dragging onto the hotspot and
		// lifting also triggers it. After an ordinary click, this second pass finds clickable
		// cleared and starts nothing new.
		if (Input.GetMouseButtonUp (0)) {
			this.SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit( ) {
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				// While shoe.switch_ is on, leaving the hotspot keeps the bar open.
				if (shoe.GetComponent<shoe>().switch_ == false) {
					bar_bakery.SendMessage ("CLOSE");
				}
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
