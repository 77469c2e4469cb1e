/*
 * Handles the click target that leaves the balcony for the room. A click from bal_center, bal_left
 * or bal_right locks input, records the move in killhim and, after a delay, calls ToRoom. ToRoom
 * starts the FadeIN sprite with its TweenAlphaSprite and, 1.2 seconds later, loads "room-day" or
 * "room-night" according to Manager.time. Unlike the left and right targets, nothing here turns
 * clickable or menu back on.
 */
using UnityEngine;
public class to_room_bal : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;
	void Start () {
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
	}
	
	void Update () {
		// Uses polygon colliders but the same rule as the other balcony targets: one collider for
		// "android", the other for every other mode, none while clickable is false.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				pc_col.enabled = true;
				android_col.enabled =	false;
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pc_col.enabled = false;
				android_col.enabled =	true;
			}
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == false) {
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}
	private void OnMouseDown(){
		// Only the first matching branch runs, because it clears clickable. Delays before ToRoom:
		// 0 s from bal_center, 0.6 s from bal_left or bal_right.
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_center") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "center_to_room";
			Invoke ("ToRoom",0f);
		}

		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_left") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "left_to_room";
			Invoke ("ToRoom",0.6f);

		}
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_right") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "right_to_room";
			Invoke ("ToRoom",0.6f);

		}
	}
	void ToRoom(){
		// The fade starts at once and the load waits 1.2 seconds. If time is neither "day" nor
		// "night", no fade or load is scheduled.
		if (GameObject.Find ("Manager").GetComponent<Manager>().time == "day"){
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Room_Day",1.2f);
		}else if (GameObject.Find ("Manager").GetComponent<Manager>().time == "night"){
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Room_Night",1.2f);
		}
	}
	void Room_Day(){
		// The load request does not end this method, so killhim is still set to "balcony" on the
		// next line.
		Application.LoadLevel ("room-day");
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "balcony";
	}
	void Room_Night(){
		Application.LoadLevel ("room-night");
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "balcony";
	}
	void OnMouseEnter(){
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true) {
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				// On "android" the pointer flag is set only if a touch or left button is held when
				// the cursor enters.
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					pointer.GetComponent<pointer> ().pointed = true;

				}
			}
		}
	}
	void OnMouseOver(){
		// A left-button release over the collider is sent on to OnMouseDown, which applies the
		// same clickable and killhim checks.
		if (Input.GetMouseButtonUp (0)) {
			SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit(){
		// The cursor is restored only while clicks are allowed. OnMouseDown resets it itself after
		// clearing clickable.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true) {

			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pointer.GetComponent<pointer>().pointed = false;

				
			}
		}
	}
}
