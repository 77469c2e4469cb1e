/*
 * Switches this object's PC or Android collider on the shared Manager's state, and turns a click
 * into a scene change to the town. A click, or a mouse release while hovering, checks
 * Manager.killhim; the first matching value locks input, resets the cursor and rewrites killhim.
 * After a delay that depends on that value, ToTown starts the FadeIN fade, and 1.2 s later
 * Town_Day or Town_Night loads the scene that matches Manager.time. In Android mode, hovering
 * opens bar_town and sets the pointer's flag, and leaving undoes both.
 */
using UnityEngine;

public class to_town_p : MonoBehaviour {

	public GameObject pointer,shoe,bar_town;
	public BoxCollider2D pc_col,android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;

	// Use this for initialization
	void Start () {
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
		bar_town = GameObject.Find ("bar_town");
	}
	
	// Update is called once per frame
	void Update () {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android"){
				pc_col.enabled = true;
				android_col.enabled = false;
			}else if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){				
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		}else if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable == false){
			pc_col.enabled = false;
			android_col.enabled = false;
		}		
	}

	void OnMouseDown(){
		// In Android mode the bar is closed on every press, before any killhim check and even when
		// input is locked.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
			bar_town.SendMessage ("CLOSE");
		}		
		// Each branch sets clickable to false, so the later branches fail their own checks and at
		// most one transition starts per click.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "port_right"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "right_to_town";
			Invoke ("ToTown",1f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "poster"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "poster_to_town";
			// Example: killhim "poster" waits 2.5 s for ToTown, then 1.2 s more for the scene
			// load, so the town appears 3.7 s after the click.
			Invoke ("ToTown",2.5f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "are"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "are_to_town"; 
			Invoke ("ToTown",3.2f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "woman"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "woman_to_town";
			Invoke ("ToTown",3f);
		}
	}	

	void ToTown(){
		// If time is neither "day" nor "night", no fade starts and no scene loads, while clickable
		// stays false.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().time == "day"){
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Town_Day",1.2f);
		}else if(GameObject.Find ("Manager").GetComponent<Manager> ().time == "night"){
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("Town_Night",1.2f);		
		}
	}

	void Town_Day(){
		// killhim is set to "left" before the scene loads, which is the value the next scene's
		// code reads.
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "left";
		Application.LoadLevel("town-day");
	}

	void Town_Night(){
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "left";
		Application.LoadLevel("town-night");
	}
		
	void OnMouseEnter(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			// The hotspot (12, 8) is the click point measured inside cursorTexture.
			Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				// On Android the bar opens only if a finger is down or the left button is held
				// when the pointer enters.
				if(Input.touchCount > 0 || Input.GetMouseButton(0)){
					bar_town.SendMessage ("OPEN");
					pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}

	void OnMouseOver(){
		// A left-button release over the object runs OnMouseDown again; by then clickable is
		// usually false, so no second transition starts.
		if(Input.GetMouseButtonUp(0)){
			SendMessage ("OnMouseDown");
		}
	}

	void OnMouseExit(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default

			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				// The bar stays open when the shoe's switch_ is set.
				if(shoe.GetComponent<shoe> ().switch_ == false){
					bar_town.SendMessage ("CLOSE");
				}
				pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
