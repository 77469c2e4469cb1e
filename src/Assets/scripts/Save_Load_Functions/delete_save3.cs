/*
 * Opens the delete dialog for save slot 3. The button is visible only while the PlayerPrefs key
 * "save3" exists. It takes clicks only while that key exists and Manager.clickable is true, and
 * Update rechecks both every frame. A click clears the flag, sends off to the three save buttons
 * and the other two delete buttons, and sends open to slot 3's windows, canvases, yes button and
 * delete_no.
 */
using UnityEngine;

public class delete_save3 : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject save1;
	public GameObject save2;
	public GameObject save3;
	public GameObject delete_save1;
	public GameObject delete_save2;
	public GameObject delete3_window;
	public GameObject delete3_window2;
	public GameObject delete3_canvas;
	public GameObject delete3_canvas2;
	public GameObject delete3_yes;
	public GameObject delete_no;

	void Awake()
	{
		// The collider starts off, and Update enables it on the first frame where both conditions
		// hold.
		GetComponent<BoxCollider2D>().enabled = false;
		if (PlayerPrefs.HasKey ("save3")) {
			GetComponent<Renderer>().enabled = true;
		} else if (!PlayerPrefs.HasKey ("save3")) {
			GetComponent<Renderer>().enabled = false;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
		}
	}

	void Update () {
		// Because the key is checked every frame, the button hides as soon as delete3_yes removes
		// "save3".
		if (PlayerPrefs.HasKey ("save3")) {
			GetComponent<Renderer>().enabled = true;
		} else if (!PlayerPrefs.HasKey ("save3")) {
			GetComponent<Renderer>().enabled = false;
		}

		// For example, after a delete "save3" is gone, so the collider stays off even when
		// delete_no sets clickable back to true.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable && PlayerPrefs.HasKey ("save3")) {
			GetComponent<BoxCollider2D>().enabled = true;
		} else {
			GetComponent<BoxCollider2D>().enabled = false;
		}


	}

	void OnMouseDown()
	{
		GetComponent<BoxCollider2D>().enabled = false;

		// Clearing the flag also stops Update from re-enabling this collider while the dialog is
		// open.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		save1.SendMessage("off");
		save2.SendMessage("off");
		save3.SendMessage("off");
		delete_save1.SendMessage ("off");
		delete_save2.SendMessage ("off");

		delete3_window.SendMessage ("open");
		delete3_window2.SendMessage ("open");
		delete3_canvas.SendMessage ("open");
		delete3_canvas2.SendMessage ("open");
		delete3_yes.SendMessage ("open");
		delete_no.SendMessage ("open");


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
	/// Like off, this only lasts until the next Update recomputes the collider.
	/// </summary>
	void on()
	{
		if (PlayerPrefs.HasKey ("save3")) {
			GetComponent<BoxCollider2D>().enabled = true;
		} else if (!PlayerPrefs.HasKey ("save3")) {
			GetComponent<BoxCollider2D>().enabled = false;
		}
	}
	void off()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}
}
