/*
 * Acts as the "no" answer of the bed prompt. Its collider stays off until open is sent. A click
 * closes both windows, both canvases, the line-break marker, the yes button and the text, then
 * restores the menu and input after 0.3 seconds.
 */
using UnityEngine;

public class bed_no : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject bed_window;
	public GameObject bed_window2;
	public GameObject bed_canvas1;
	public GameObject bed_canvas2;
	public GameObject linebreak;
	public GameObject bed_yes;
	public GameObject bed_text;


	void Awake ()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void open()
	{
		GetComponent<BoxCollider2D>().enabled = true;
	}
	
	void close()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void clickable(){
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
		GameObject.Find("Manager").GetComponent<Manager>().clickable=true;	
	}
	
	void OnMouseDown()
	{
		// The collider is disabled first so further clicks cannot rerun the close sequence before
		// input comes back.
		GetComponent<BoxCollider2D>().enabled = false;
		bed_window.SendMessage ("close");
		this.bed_window2.SendMessage ("close");
		bed_canvas1.SendMessage("close");
		this.bed_canvas2.SendMessage("close");
		this.linebreak.SendMessage ("off");
		this.bed_yes.SendMessage("close");
		this.bed_text.SendMessage ("close");
		Invoke("clickable",0.3f);
	}

	void OnMouseEnter()
	{
		Cursor.SetCursor(cursorTexture,new Vector2(12,8), CursorMode.Auto);
	}
	void OnMouseExit()
	{
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
