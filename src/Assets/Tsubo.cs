/*
 * A bag entry that starts hidden and is shown by open; a click sets Manager.item to "tsubo",
 * closes the bag window and opens tsubo_text.
 */
using UnityEngine;

public class Tsubo: MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject bag_window,tsubo_text;
    
    void Awake () {
		GetComponent<Renderer>().enabled=false;
		GetComponent<BoxCollider2D>().enabled=false;
    }

    void open () {
		GetComponent<Renderer>().enabled=true;
		GetComponent<BoxCollider2D>().enabled=true;
    }

	/// <summary>
	/// Unlike Item4 and Item5, this leaves its own collider enabled.
	/// </summary>
	void OnMouseDown(){
		GameObject.Find("Manager").GetComponent<Manager>().item="tsubo";
		bag_window.SendMessage("close");
		tsubo_text.SendMessage("open");
	}

	void close () {
		GetComponent<Renderer>().enabled=false;
		GetComponent<BoxCollider2D>().enabled=false;
	}

	void OnMouseEnter () {
		Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
	}

	void OnMouseExit () {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}
}
