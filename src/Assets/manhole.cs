/*
 * Makes the manhole a click target that moves the player there. Depending on Manager.story, it
 * then re-enables input, plays its sound, or makes the homeless character appear. Update switches
 * between the PC and android colliders by Manager.mode and turns both off when Manager.clickable
 * is false. OnMouseDown accepts a click only when killhim is "manhole" or "station_left". It locks
 * input and the menu, then calls Manhole at once or after 3 s. The mouse-enter and mouse-exit
 * handlers swap the cursor and, on android, the pointer's pointed flag.
 */
using UnityEngine;

public class manhole : MonoBehaviour {
	public GameObject pointer ;
	public GameObject shoe ;
	public GameObject homeless_ ;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;
	public AudioSource hangry;
	void Start () {
		this.pointer = GameObject.Find ("pointer");
		this.shoe = GameObject.Find ("shoe");
	}
	void Update () {
		// While the homeless character has appeared and clickable is true, neither branch runs, so
		// both colliders keep their previous state.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true && homeless_.GetComponent<homeless>().appear_ == false) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				this.pc_col.enabled = true;
				this.android_col.enabled = false;
			}
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				this.pc_col.enabled = false;
				this.android_col.enabled = true;
			}
		}
		else if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable == false){
			this.pc_col.enabled = false;
			this.android_col.enabled = false;
		}
	}
	private void OnMouseDown() {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		// Arriving from "manhole" runs Manhole at once; arriving from "station_left" waits 3 s.
		// Both paths lock clickable and menu first, so repeated clicks are ignored.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true && 
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "manhole") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "manhole_to_manhole";
			this.Invoke ("Manhole", 0.0f);
		}else if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true && 
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "station_left"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "left_to_manhole";
			this.Invoke ("Manhole", 3.0f);
		}
	}
	private void Manhole(){
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "manhole";
		// Story up to 4 unlocks at once, and story 5 plays the sound and unlocks after 1.5 s.
		// Story 7 or later makes the homeless character appear and leaves input locked until
		// homeless_text.close restores it. Story 6 takes no branch.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().story <= 4){
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true ;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 5) {
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = true ;
			this.GetComponent<AudioSource> ().Play ();
			this.Invoke ("clickable", 1.5f);
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager> ().story >= 7) {
			this.homeless_.SendMessage ("appear");
		}
	}
	private void clickable(){
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
	}
	private void OnMouseEnter(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true) {
            // The hotspot is offset 12, 8 pixels from the cursor texture's top-left corner.
            Cursor.SetCursor (cursorTexture, new Vector2(12, 8), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				if (Input.touchCount > 0 || Input.GetMouseButton(0)) {
					this.pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}
	private void OnMouseOver(){
		// A mouse release over the collider is passed to OnMouseDown and goes through the same
		// checks.
		if (Input.GetMouseButtonUp(0)) {
			this.SendMessage ("OnMouseDown");
		}
	}
	private void OnMouseExit(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true) {
            Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				this.pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
