/*
 * Makes a clickable scene object that moves the view to the poster from four starting values of
 * the Manager's killhim string and then opens the poster dialog. While clickable is true, Update
 * enables the pc or android collider according to the Manager's mode; otherwise it disables both.
 * Unlike the are object, ToPoster does not hand input back. clickable and menu stay false until
 * the poster dialog or its yes/no buttons set them true again.
 */
using UnityEngine;

public class poster : MonoBehaviour {

public GameObject pointer;
public GameObject shoe;
public BoxCollider2D pc_col;
public BoxCollider2D android_col;
public Texture2D cursorTexture;
private Vector2 hotSpot;
/// <summary>
/// Receives open when the move to the poster ends.
/// </summary>
public GameObject poster_text;

void Start () {
        pointer = GameObject.Find ("pointer");
        shoe = GameObject.Find ("shoe");
}

void Update () {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable) {
                if (GameObject.Find("Manager").GetComponent<Manager>().mode!="android") {
                        pc_col.enabled = true;
                        android_col.enabled = false;
                }
                else if (GameObject.Find("Manager").GetComponent<Manager>().mode=="android") {
                        pc_col.enabled = false;
                        android_col.enabled = true;
                }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().clickable==false) {
                pc_col.enabled = false;
                android_col.enabled = false;
        }
}

void OnMouseDown() {
	// Each branch clears clickable first, so at most one branch runs per click. The delays are 1.7
	// s from "port_right", none from "poster", 2.3 s from "are" and 2.1 s from "woman"; each
	// intermediate killhim value names the start and the target.
	if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "port_right" ){
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;	
		GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);	
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "right_to_poster";
		Invoke("ToPoster",1.7f);
	}
	if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "poster"){
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;	
		GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);	
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "poster_to_poster";
		Invoke("ToPoster",0f);
	}
	if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "are"){
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;	
		GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);	
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "are_to_poster";
		Invoke("ToPoster",2.3f);
	}
	if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "woman"){
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;	
		GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);	
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "woman_to_poster";
		Invoke("ToPoster",2.1f);
	}
}

/// <summary>
/// killhim settles on "poster" before the dialog opens, and the dialog's close later sets the same
/// value.
/// </summary>
void ToPoster(){
	GameObject.Find ("Manager").GetComponent<Manager>().killhim = "poster";	
	poster_text.SendMessage ("open");
}

void OnMouseEnter() {
	if(GameObject.Find ("Manager").GetComponent<Manager>().clickable){
		// The hotspot (12, 8) is the pixel of the cursor texture that marks the click position.
		Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
        if (GameObject.Find("Manager").GetComponent<Manager>().mode=="android") {
            if (Input.touchCount > 0 || Input.GetMouseButton(0)) { 
                 pointer.GetComponent<pointer>().pointed = true; 
            }
        }
	}
}

void OnMouseOver() {
        // A release is also routed through OnMouseDown; the clickable check stops a second start
        // while ToPoster is still pending.
        if (Input.GetMouseButtonUp(0)) {
                this.SendMessage ("OnMouseDown");
        }
}

void OnMouseExit() {
	// Runs only while clickable is true; after a click, OnMouseDown has already reset the cursor.
	if(GameObject.Find ("Manager").GetComponent<Manager>().clickable){
		Cursor.SetCursor(null, Vector2.zero,CursorMode.Auto);
        if (GameObject.Find("Manager").GetComponent<Manager>().mode=="android") { 
                pointer.GetComponent<pointer>().pointed = false; 
        }
	}
}

}
