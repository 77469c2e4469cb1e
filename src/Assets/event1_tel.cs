/*
 * Plays event1's phone sounds and, when the phone is clicked, resets the cursor and sends
 * event1_26.
 */
using UnityEngine;

public class event1_tel : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject event1;
	public AudioSource tel_;
	public AudioSource cha;

	void tel_se() {
		tel_.Play ();
	}

	void cha_se() {
		// Plays cha's clip once through tel_ without replacing tel_'s own clip.
		tel_.PlayOneShot (cha.clip);
	}

	void stop_se() {
		tel_.Stop ();
	}

	void OnMouseDown() {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		event1.SendMessage ("event1_26");
	}

	void OnMouseEnter() {
		Cursor.SetCursor (cursorTexture, new Vector2(12f, 8f), CursorMode.Auto);
	}

	void OnMouseExit() {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}
}
