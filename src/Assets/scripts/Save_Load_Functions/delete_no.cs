/*
 * Closes the delete dialogs of all three save slots, both when the player cancels and when a
 * delete finishes. A click sends close to the three yes buttons and to every window and canvas
 * part of the three dialogs. It then sets Manager.clickable back to true so the rest of the screen
 * responds again. The delete_yes scripts call this OnMouseDown by message after they delete a
 * save, so both paths end here.
 */
using UnityEngine;

public class delete_no : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject delete1_window;
	public GameObject delete1_window2;
	public GameObject delete2_window;
	public GameObject delete2_window2;
	public GameObject delete3_window;
	public GameObject delete3_window2;
	public GameObject delete1_canvas;
	public GameObject delete1_canvas2;
	public GameObject delete2_canvas;
	public GameObject delete2_canvas2;
	public GameObject delete3_canvas;
	public GameObject delete3_canvas2;
	public GameObject delete1_yes;
	public GameObject delete2_yes;
	public GameObject delete3_yes;
	public GameObject save1;
	public GameObject save2;
	public GameObject save3;
	public GameObject delete_save1;
	public GameObject delete_save2;
	public GameObject delete_save3;


	void Awake()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown()
	{
		// The button turns its own collider off before it hides the dialog parts.
		GetComponent<BoxCollider2D>().enabled = false;

		// It closes all three sets of parts, not only the open one, so one handler serves every
		// slot's dialog.
		delete1_yes.SendMessage ("close");
		delete2_yes.SendMessage ("close");
		delete3_yes.SendMessage ("close");

		delete1_window.SendMessage ("close");
		delete1_window2.SendMessage ("close");
		delete2_window.SendMessage ("close");
		delete2_window2.SendMessage ("close");
		delete3_window.SendMessage ("close");
		delete3_window2.SendMessage ("close");

		delete1_canvas.SendMessage ("close");
		delete1_canvas2.SendMessage ("close");
		delete2_canvas.SendMessage ("close");
		delete2_canvas2.SendMessage ("close");
		delete3_canvas.SendMessage ("close");
		delete3_canvas2.SendMessage ("close");

		// This releases the click lock that a delete_save button set when it opened the dialog.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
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
	/// A delete_save button sends open along with the dialog's other parts.
	/// </summary>
	void open()
	{
		GetComponent<BoxCollider2D>().enabled = true;
	}
	void close()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}
}
