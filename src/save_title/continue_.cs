/*
 * Acts as a hover-and-click button: its collider starts disabled and open/close toggle it, and a
 * click destroys saved_ and sends "clickable_" to the object named save_window.
 */
using UnityEngine;

public class continue_ : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject saved_;
	private void Awake(){
		// With the collider off, the mouse events below do not fire until open runs.
		this.GetComponent<BoxCollider2D>().enabled = false;
	}
	private void open(){
		this.GetComponent<BoxCollider2D>().enabled = true;	
	}
	private void close(){
		this.GetComponent<BoxCollider2D>().enabled = false;	
	}
	private void OnMouseDown() {
		Destroy(saved_);
		GameObject.Find ("save_window").SendMessage ("clickable_");
	}	
	private void OnMouseEnter() {
		// The hotspot (12,8) is in pixels from the texture's top-left corner.
		Cursor.SetCursor(cursorTexture, new Vector2(12,8),CursorMode.Auto);
	}
	private void OnMouseExit() {
		// A null texture restores the system cursor.
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
