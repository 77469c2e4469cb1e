/*
 * Runs the steak entry on a menu. Its Text shows only when the Manager's restrant_menu is 1
 * through 6, and its BoxCollider2D, turned off in Awake, is switched by on and off under the same
 * test. A click charges 1400 money when the player can afford it, sets killhim's menu to "steak",
 * and passes control to the waiter window with turn "third". Otherwise money is left alone, turn
 * becomes "over" and Text5 is shown. The cursor changes to cursorTexture while hovering.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class steak : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject waiter_window;
	public GameObject waiter_canvas;
	public GameObject waiter_text;
	public GameObject killhim;
	// Use this for initialization

	void Awake () {
		// The entry starts unclickable; only on() can enable the collider, so OnMouseDown cannot
		// fire before on() has been called.
		GetComponent<BoxCollider2D>().enabled = false;
		if (GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 1|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 2|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 3|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 4|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 5|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 6) {
			GetComponent<Text>().enabled = true;
		}
		else {
			GetComponent<Text>().enabled = false;
		}
	}
	
	void on () {
		// This is the same 1..6 test as Awake, so a restrant_menu of 0 or 7 leaves the collider
		// off even after on().
		if (GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 1|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 2|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 3|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 4|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 5|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 6) {
			GetComponent<BoxCollider2D>().enabled = true;
		}
		else {
			GetComponent<BoxCollider2D>().enabled = false;
		}
	}
	
	void off () {
		GetComponent<BoxCollider2D>().enabled = false;
	}
	
	void OnMouseDown() {
		// Example: money 1500 pays and leaves 100; money 1399 takes the else branch and stays at
		// 1399.
		if(GameObject.Find("Manager").GetComponent<Manager>().money >= 1400) {
			killhim.GetComponent<killhim_eat>().menu = "steak";
			// SendMessage runs these receivers at once, so they see money and turn as they were
			// before this click.
			waiter_window.SendMessage("menu_close");
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			GameObject.Find ("Manager").GetComponent<Manager>().money -= 1400;
			// turn is set on the object found by the name "waiter_window", not through the
			// waiter_window field.
			GameObject.Find ("waiter_window").GetComponent<waiter_window_n>().turn ="third";
			waiter_text.SendMessage("Text3");
		}
		else {
			waiter_window.SendMessage("menu_close");
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			GameObject.Find ("waiter_window").GetComponent<waiter_window_n>().turn ="over";
			waiter_text.SendMessage("Text5");
		}
	}

	void OnMouseEnter() {
		Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
	}

	void OnMouseExit() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
