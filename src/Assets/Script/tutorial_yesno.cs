/*
 * Handles one of the two answer buttons opened by tutorial_text's window2 step; open and close
 * toggle its collider. A click closes the speech box and window. A yes click closes both buttons,
 * starts the fade and loads the part-time scene 1.2 s later; a no click closes both, unlocks the
 * menu and input and sends tutorial14 to the tutorial object.
 */
using UnityEngine;

public class tutorial_yesno : MonoBehaviour {

	public Texture2D cursorTexture;

	public GameObject tutorial;

	public string yes_no;

	public GameObject window2;

	public GameObject canvas2;

	public GameObject yes;

	public GameObject no;

	public GameObject text;

	void Awake() {

		GetComponent<BoxCollider2D>().enabled = false;

	}

void open(){

		GetComponent<BoxCollider2D>().enabled = true;

	}

	void close(){
		
		GetComponent<BoxCollider2D>().enabled = false;
		
	}

	void OnMouseDown(){
		
		text.SendMessage("close");
		
		window2.SendMessage("close");

		canvas2.SendMessage("close");

		if (yes_no == "yes") {

			SendMessage("close");
			
			no.SendMessage("close");

			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;

			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;

			Invoke("YES",1.2f);

		} else if(yes_no == "no"){

			SendMessage("close");

			yes.SendMessage("close");

			GameObject.Find("Manager").GetComponent<Manager>().menu = true;

			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
			
			// The message goes to this object, so NO here runs at once, along with any NO on other
			// components of the same object.
			SendMessage("NO");

		}

	}

	void YES(){
			
			Application.LoadLevel ("part-time");

	}
	
	void NO(){

			tutorial.SendMessage("tutorial14");
	
	}

	void OnMouseEnter(){
		
		Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);

	}
	
	void OnMouseExit(){
		
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		
	}
}
