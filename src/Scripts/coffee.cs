/*
 * A menu label that is always shown and has no restrant_menu check: on simply enables the collider
 * and off disables it. A click charges 300 from Manager.money if the balance reaches it, recording
 * "coffee" on killhim's killhim_eat and setting the waiter_window component's turn to "third".
 * Otherwise the turn becomes "over" and nothing is charged.
 */
using UnityEngine;
using UnityEngine.UI;

public class coffee : MonoBehaviour {
	public Texture2D cursorTexture;

	public GameObject waiter_window;
	public GameObject waiter_canvas;
	public GameObject waiter_text;
	public GameObject killhim;

	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;
		GetComponent<Text> ().enabled = true;
	}

	void on(){
		GetComponent<BoxCollider2D>().enabled = true;
	}

	void off(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown(){
		// With exactly 300 money the order goes through and leaves 0; with 299 only the waiter
		// window reopens with the "over" turn and Text5.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().money >= 300) {
			killhim.GetComponent<killhim_eat> ().menu="coffee";
			waiter_window.SendMessage ("menu_close");
			waiter_window.SendMessage ("open");
			waiter_canvas.SendMessage ("open");

			GameObject.Find ("Manager").GetComponent<Manager> ().money -= 300;

			GameObject.Find ("waiter_window").GetComponent<waiter_window> ().turn="third";

			waiter_text.SendMessage ("Text3");
		} else {
			waiter_window.SendMessage ("menu_close");
			waiter_window.SendMessage ("open");
			waiter_canvas.SendMessage ("open");

			GameObject.Find ("waiter_window").GetComponent<waiter_window> ().turn="over";

			waiter_text.SendMessage ("Text5");
		}
	}

	void OnMouseEnter () {
		Cursor.SetCursor (cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}

	void OnMouseExit () {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}
}
