/*
 * Click-to-dismiss button for the slot 2 dialog. Its collider starts off in Awake, and the "open"
 * and "close" messages turn it on and off. A click turns it off again, sends "close" to the five
 * slot 2 dialog objects and sets the Manager's clickable flag back to true.
 */
using UnityEngine;

public class load2_no : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject save2_window;
	public GameObject save2_canvas1;
	public GameObject save2_window2;
	public GameObject save2_canvas2;
	public GameObject save2_yes;
	public GameObject save1;
	public GameObject save2;
	public GameObject save3;
	public GameObject delete_save1;
	public GameObject delete_save2;
	public GameObject delete_save3;
	// Use this for initialization
	void Awake () {//awakeを使うとdeactiveでも呼び出しできるようになる
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	/// <summary>
	/// Called by name through SendMessage, so renaming open or close stops the button from being
	/// switched.
	/// </summary>
	void open () {
		GetComponent<BoxCollider2D> ().enabled = true;
	}

	void close () {
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	void OnMouseDown() {
		GetComponent<BoxCollider2D> ().enabled = false;
		save2_yes.SendMessage ("close");			
		save2_window.SendMessage ("close");
		save2_canvas1.SendMessage ("close");
		save2_window2.SendMessage ("close");
		save2_canvas2.SendMessage ("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
	}
	void OnMouseEnter () {
		// The hotspot (12, 8) is the pixel of cursorTexture that acts as the click point.
		Cursor.SetCursor(cursorTexture,new Vector2(12.0f,8.0f),CursorMode.Auto);
	}
	void OnMouseExit () {
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
	}
}
