/*
 * Clicking this "no" button disables its own collider, switches the yes button off, and closes the
 * second item window, its canvas and the dialogue text. The on and off messages toggle its
 * collider, which starts disabled in Awake.
 */
using UnityEngine;

public class tsubo_no : MonoBehaviour
{
	public GameObject tsubo_text;
	public GameObject item_window2;
	public GameObject tsubo_canvas2;
	public GameObject tsubo_yes;

	public Texture2D     cursorTexture;

	void Awake () {
	GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown(){
	GetComponent<BoxCollider2D>().enabled = false;
	tsubo_yes.SendMessage("off");
	tsubo_canvas2.SendMessage ("close");
	item_window2.SendMessage ("close");
	this.tsubo_text.SendMessage ("close");

	}

	void OnMouseEnter(){ Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);}
	void OnMouseExit() { Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);}
	void on(){ GetComponent<BoxCollider2D>().enabled = true;}
	void off(){ GetComponent<BoxCollider2D>().enabled = false;}
}
