/*
 * Makes a scene hotspot that moves to the bakery counter and starts the shop dialogue. While the
 * Manager is clickable, it enables the collider for the input mode. A click sets killhim to a
 * transition value and, after a delay based on the start position, sends bakery_start to the
 * dialogue object.
 */
using UnityEngine;

public class to_counter : MonoBehaviour {

	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot = Vector2.zero;
	public GameObject bakery_window;
	public GameObject bakery_canvas;
	public GameObject bakery_text;
	public GameObject bakery_chip;
	public GameObject killhim;
	
	void Start () {
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
	}
	
	/// <summary>
	/// Uses the same collider switching as the entrance hotspot: the pc collider unless mode is
	/// "android", and both off while not clickable.
	/// </summary>
	void Update () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android"){
				pc_col.enabled = true;
				android_col.enabled = false;
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		}
		
		else if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable == false){
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}
	
	/// <summary>
	/// Each branch clears clickable first, so only one runs per click. The delays are 2.3 s from
	/// "bakery_entrance" and 3.4 s from "guest", which also sends guest_to_counter to bakery_chip.
	/// There is no delay when killhim is already "counter".
	/// </summary>
	void OnMouseDown(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "bakery_entrance"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance_to_counter";
			Invoke ("ToCounter",2.3f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "guest"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "guest_to_counter";
			bakery_chip.SendMessage ("guest_to_counter");
			Invoke ("ToCounter",3.4f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "counter"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			Invoke ("ToCounter",0);
		}
	}
	
	/// <summary>
	/// clickable stays false from the click onward, keeping both hotspots' colliders off until the
	/// dialogue's clickable method sets it back to true.
	/// </summary>
	void ToCounter(){
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "counter";
		bakery_text.SendMessage("bakery_start");
	}
	
	void OnMouseEnter(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor(cursorTexture, new Vector2(12f, 8f) , CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				if(Input.touchCount > 0 || Input.GetMouseButton(0)){
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}
	void OnMouseOver(){
		// A release over the hotspot also counts as a click; the first call clears clickable, so a
		// press and release act only once.
		if (Input.GetMouseButtonUp (0)) {
			SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
