/*
 * Click target that closes the second bakery window and returns to the first. When clicked it
 * disables its own collider, closes bakery_window2 and bakery_canvas2, and sends "off" to x1, x2
 * and x3. It then reopens bakery_window and bakery_canvas and sends "end" to bakery_text. It
 * starts disabled and is switched by "on" and "off" messages.
 */
using UnityEngine;
public class yameru2 : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject x1;
	public GameObject x2;
	public GameObject x3;

	public GameObject bakery_window2;
	public GameObject bakery_canvas2;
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
		GetComponent<BoxCollider2D> ().enabled = false;


		//changeotherscomponents2
		bakery_window2.SendMessage("close");
		bakery_canvas2.SendMessage("close");

		//changeComponents
		x1.SendMessage("off");
		x2.SendMessage("off");
		x3.SendMessage("off");

		// The first window is reopened only after the second window's targets are switched off.
		bakery_window.SendMessage("open");
		bakery_canvas.SendMessage("open");
		bakery_text.SendMessage("end");
	}
	void OnMouseEnter(){
		Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}
	void OnMouseExit(){
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
