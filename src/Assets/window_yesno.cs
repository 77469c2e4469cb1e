/*
 * Acts as a yes or no button whose collider starts disabled and is enabled by an "open" message. A
 * click closes window2, canvas2, this button and the opposite one, then sends "yes" or "no" to
 * text according to yes_no.
 */
using UnityEngine;

public class window_yesno : MonoBehaviour {


	public Texture2D cursorTexture;
	public string yes_no;
	public GameObject window2;
	public GameObject canvas2;
	public GameObject yes;
	public GameObject no;
	public GameObject text;

	// Use this for initialization
	void Awake () {
		GetComponent<BoxCollider2D> ().enabled = false;
	}

	void open(){
		GetComponent<BoxCollider2D> ().enabled = true;
	}
	void close(){
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	
	void OnMouseDown () {
		window2.SendMessage ("close");
		canvas2.SendMessage ("close");

		// A yes_no value other than "yes" or "no" only closes window2 and canvas2.
		if(yes_no=="yes"){
			SendMessage("close");
			no.SendMessage("close");
			SendMessage("YES");
		}else if(yes_no=="no"){
			SendMessage("close");
			yes.SendMessage("close");
			SendMessage("NO");
		}
	}


	void YES(){
		text.SendMessage ("yes");
	}
	void NO(){
		text.SendMessage ("no");
	}

	void OnMouseEnter(){
		Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
	}

	void OnMouseExit(){
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
