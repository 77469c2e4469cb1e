/*
 * Does the same click handling as the balcony hotspot, but leads to town. While the Manager allows
 * clicks, it enables the PC or Android collider. A click blocks input, stores a "_to_entrance"
 * marker in killhim and waits a delay based on the current killhim. It then fades through FadeIN
 * and, 1.2 s later, loads the day or night town scene with killhim set to "room_out".
 */
using UnityEngine;

public class to_town : MonoBehaviour {
	
	//プロパティをここに書く
	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;

	private void Start(){
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
	}	
	private void Update () {
		// The mode picks which of the two colliders is on, and both go off while the Manager
		// blocks clicks.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){		
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android"){
				pc_col.enabled = true;
				android_col.enabled = false;
			}
			else if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		}
		else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}

	private void OnMouseDown() {
		// Clearing clickable at the start of each branch stops the remaining ifs, and any repeat
		// call, from starting a second transition.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "entrance"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "entrance_to_entrance";
			// From "entrance", the load comes after 0.6 s plus 1.2 s, 1.8 s in all. This is the
			// shortest wait; from "switch" it is 2.3 s plus 1.2 s, 3.5 s.
			Invoke ("ToTown",0.6f);
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bed"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bed_to_entrance";
			Invoke ("ToTown",1.9f);
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "tel"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "tel_to_entrance";
			Invoke ("ToTown",1.4f);
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "switch"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "switch_to_entrance";
			Invoke ("ToTown",2.3f);
		}
		// Unlike the balcony hotspot, this one has a branch for "balcony", which waits 1.8 s.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "balcony"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "balcony_to_entrance";
			Invoke ("ToTown",1.8f);
		}
	}
	private void ToTown(){
		// Any time value other than "day" or "night" skips the fade and the load, and clicks stay
		// blocked.
		if(GameObject.Find("Manager").GetComponent<Manager>().time == "day"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("Town_Day",1.2f);
		}
		else if(GameObject.Find("Manager").GetComponent<Manager>().time == "night"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("Town_Night",1.2f);
		}
	}
	private void Town_Day(){
		// killhim is overwritten with "room_out" right before the town scene loads, replacing the
		// "_to_entrance" marker.
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_out";
		Application.LoadLevel ("town-day");
	}
	private void Town_Night(){
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_out";
		Application.LoadLevel ("town-night");
	}
	private void OnMouseEnter() {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			Cursor.SetCursor(cursorTexture, new Vector2(12,8),CursorMode.Auto);
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				// pointed is set only when a touch or the held button is present as the pointer
				// enters, so hovering alone on Android does not set it.
				if( Input.touchCount > 0 || Input.GetMouseButton(0) ) {
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}
	private void OnMouseOver(){
		// A release over the hotspot calls OnMouseDown a second time, and the clickable check
		// makes that call do nothing once a transition has begun.
		if (Input.GetMouseButtonUp (0)) {
			this.SendMessage("OnMouseDown");
		}
	}
	private void OnMouseExit() {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			// Cursor reset and pointer clearing happen only while clicks are allowed, so leaving
			// during a transition changes nothing.
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
