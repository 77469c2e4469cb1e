/*
 * Shows a "saved" confirmation after a save. open makes it visible and clickable and opens its
 * canvas and line break. A click opens the continue/end choice, and close hides everything,
 * including that choice.
 */
using UnityEngine;

public class saved : MonoBehaviour {
	public GameObject saved_canvas;
	public GameObject linebreak;
	public GameObject saved_;
	
	public GameObject continue_end;
	public GameObject continue_end_canvas;
	public GameObject continue_;
	public GameObject end;
	
	// Use this for initialization
	void Awake () {
		GetComponent<Renderer>().enabled = false;
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void open(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<BoxCollider2D>().enabled = true;
		
		saved_canvas.SendMessage("open");
		linebreak.SendMessage("on");
	}
	
	//クリックされたら
	void OnMouseDown(){
		// Only the collider is turned off, so the confirmation stays visible under the choice.
		GetComponent<BoxCollider2D>().enabled = false;
		
		continue_end.SendMessage("open");
		continue_end_canvas.SendMessage("open");
		continue_.SendMessage("open");
		end.SendMessage("open");
	}
	
	void close(){
		GetComponent<Renderer>().enabled = false;
		
		saved_canvas.SendMessage("close");
		
		linebreak.SendMessage("off");
		
		continue_end.SendMessage("close");
		continue_end_canvas.SendMessage("close");
		continue_.SendMessage("close");
		end.SendMessage("close");
	}
}
