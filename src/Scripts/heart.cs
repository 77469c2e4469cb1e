/*
 * A heart icon that opens a panel when clicked. Its polygon collider follows Manager.menu every
 * frame. A click plays its sound, clears menu and clickable, and sends open to heart_window and
 * heart_canvas. Start looks up pointer and shoe by name, replacing whatever was assigned in the
 * inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class heart : MonoBehaviour
{
	public Texture2D cursorTexture;
	public GameObject pointer;
	public GameObject heart_window;
	public GameObject heart_canvas;
	public GameObject shoe;

	void Start(){
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
	}
	// Update is called once per frame

	void Update ()
	{
		if (GameObject.Find("Manager").GetComponent<Manager> ().menu) {
			GetComponent<PolygonCollider2D>().enabled = true;
		} else if (!GameObject.Find("Manager").GetComponent<Manager> ().menu) {
			GetComponent<PolygonCollider2D>().enabled = false;
		}
	}

	void OnMouseDown(){
		// In android mode, an open shoe is sent CLOSE first.
		if(GameObject.Find("Manager").GetComponent<Manager> ().mode=="android" && shoe.GetComponent<shoe>().switch_){
			shoe.SendMessage("CLOSE");
		}
		GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		heart_window.SendMessage ("open");
		heart_canvas.SendMessage ("open");
	}
	void OnMouseEnter() {
		Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);
		if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			// On android, entering while a touch or the left button is held marks the pointer as
			// pointed.
			if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
				pointer.GetComponent<pointer> ().pointed = true;
			}
		}
	}
	void OnMouseOver() {
		// A left-button release over the heart also counts as a click, so a press that began
		// elsewhere still opens the panel.
		if (Input.GetMouseButtonUp (0)) {
			SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit() {

		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

	}

}
