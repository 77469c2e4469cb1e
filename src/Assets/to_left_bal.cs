/*
 * Handles the click target that moves the balcony position to the left. Update chooses which
 * collider takes input from Manager.clickable and Manager.mode. A click reads Manager.killhim to
 * pick a transition string and a delay before ToLeft stores "bal_left". During the move clickable
 * and menu are false, which also switches both colliders off, so input returns only when ToLeft
 * runs.
 */
using UnityEngine;
public class to_left_bal : MonoBehaviour {

	public GameObject pointer;
	public GameObject shoe;
	public BoxCollider2D pc_col;
	public BoxCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;

	// Use this for initialization
	void Start () {
		// The pointer field is filled here by a scene search, replacing any value set in the
		// Inspector.
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");

	}
	
	// Update is called once per frame
	void Update () {
		// At most one collider is active: pc_col for any mode other than "android", android_col
		// for "android", and neither while clickable is false.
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
	void OnMouseDown(){
		// The three checks run in order, but a matching branch sets clickable to false, so the
		// later checks fail and one click starts at most one move. Delays before ToLeft: 0.6 s
		// from bal_center, 0 s from bal_left, 1 s from bal_right.
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_center") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "center_to_left";
			Invoke ("ToLeft",0.6f);

		}
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_left") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "left_to_left";
			Invoke ("ToLeft",0f);

		}
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bal_right") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim = "right_to_left";
			Invoke ("ToLeft",1f);

		}
	}
	/// <summary>
	/// Finishes every move started above by storing the new position and reopening clicks and the
	/// menu.
	/// </summary>
	void ToLeft(){
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "bal_left";
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find ("Manager").GetComponent<Manager>().menu = true;

	

	}
	void OnMouseEnter(){
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true) {
			// The hotspot (12, 8) is the offset from the texture's top-left corner used as the
			// click point.
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					pointer.GetComponent<pointer>().pointed = true;

				}
			}
		}
	}
	void OnMouseOver(){
		// A mouse button released over the collider is forwarded to OnMouseDown, whose clickable
		// and killhim checks decide whether anything moves.
		if (Input.GetMouseButtonUp (0)) {
			SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit(){
		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable == true) {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager>().mode == "android") {
				pointer.GetComponent<pointer>().pointed = false;

				
			}
		}
	}
}
