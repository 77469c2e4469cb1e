/*
 * Click target that starts disabled, is switched by "on" and "off" messages, and when clicked
 * sends "close" to bakery_menu and menu_canvas and "end" to bakery_text.
 */
using UnityEngine;
public class yameru1 : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject bakery_menu;
	public GameObject menu_canvas;

	public GameObject bakery_window;
	public GameObject bakery_canvas;

	public GameObject bakery_text;
	private void Awake(){
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	private void on(){
		GetComponent<BoxCollider2D> ().enabled = true;
	}
	private void off(){
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	private void OnMouseDown(){
		// The click does not disable this collider itself; it stays on until an "off" message
		// arrives.
		bakery_menu.SendMessage("close");
		menu_canvas.SendMessage("close");
		bakery_text.SendMessage ("end");
	}
	void OnMouseEnter(){
		Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}
	void OnMouseExit(){
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
