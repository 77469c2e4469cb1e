/*
 * Closes the load screen. A click clears the custom cursor, blocks other clicks through
 * Manager.clickable and starts the FadeIN tween. About 1.2 seconds later it destroys LOAD, starts
 * the FadeOUT tween and re-runs Title's Awake. Update copies Manager.clickable into the collider
 * every frame, so the button only takes clicks while that shared flag is set.
 */
using UnityEngine;

public class close_load : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject LOAD;
	public GameObject Title;

	void Awake()
	{
		// The collider starts off, and Update turns it on as soon as Manager.clickable is true.
		GetComponent<BoxCollider2D>().enabled = false;
		Title = GameObject.Find ("Title");

		if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			transform.localPosition = new Vector3 (3.2f, -2.23f, 1f);
		}
	}

	void Update () {

		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			GetComponent<BoxCollider2D>().enabled = true;
		} else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			GetComponent<BoxCollider2D>().enabled = false;
		}


	}

	void OnMouseDown()
	{
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);

		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
		// Invoke calls close by its name, so renaming close stops the fade-out and the teardown.
		// The delay is the same 1.2 seconds that Load waits before it unlocks clicks.
		Invoke ("close",1.2f);
	}

	void close()
	{
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("FadeOUT").GetComponent<TweenAlphaSprite> ().enabled = true;
		Destroy (LOAD);
		// This re-runs Title's Awake handler by message after LOAD is destroyed.
		Title.SendMessage ("Awake");
	}

	void OnMouseEnter()
	{
		Cursor.SetCursor(cursorTexture,new Vector2(12,8), CursorMode.Auto);
	}

	void OnMouseExit()
	{
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);
	}

	/// <summary>
	/// on and off only last until the next Update, which sets the collider from Manager.clickable
	/// again.
	/// </summary>
	void on()
	{
		GetComponent<BoxCollider2D>().enabled = true;
	}
	void off()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}
}
