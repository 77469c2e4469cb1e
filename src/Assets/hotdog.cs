/*
 * Makes this menu entry clickable only between on and off, and swaps the cursor while hovering. A
 * click stores "hotdog" as the Manager's item, disables its own collider, closes the menu and its
 * canvas, and opens the second window.
 */
using UnityEngine;

public class hotdog : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject bakery_menu;
	public GameObject menu_canvas;
	public GameObject bakery_window2;
	
	void Awake(){
		GetComponent<BoxCollider2D> ().enabled = false;
	}

	void on(){
		GetComponent<BoxCollider2D> ().enabled = true;
	}
	
	void off(){
		GetComponent<BoxCollider2D> ().enabled = false;
	}

	void OnMouseDown(){
		GameObject.Find ("Manager").GetComponent<Manager> ().item = "hotdog";
		GetComponent<BoxCollider2D> ().enabled = false;
		bakery_menu.SendMessage ("close");
		menu_canvas.SendMessage ("close");
		bakery_window2.SendMessage ("open");
	}
	void OnMouseEnter(){
		Cursor.SetCursor(cursorTexture , new Vector2(12f, 8f) ,CursorMode.Auto);
	}
	void OnMouseExit(){
		Cursor.SetCursor (null,Vector2.zero,CursorMode.Auto);
	}
}
