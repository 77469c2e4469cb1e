/*
 * Makes a scene object the player can click to enter the taxi dialogue, gated by the shared
 * Manager. Update keeps only the collider that matches Manager.mode switched on. OnMouseDown reads
 * Manager.killhim to tell where the player came from, locks clicks and the menu, and writes an
 * in-between killhim value. After a delay that depends on that origin, ToTaxi sets killhim to
 * "taxi" and sends "open" to the taxi_text object. The hover handlers swap the cursor and, in
 * android mode, set the pointer's pointed flag.
 */
using UnityEngine;

public class taxi : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;

	public Texture2D cursorTexture;
	Vector2 hotSpot;
	
	public GameObject taxi_text;
	
	void Start () {
		pointer = GameObject.Find("pointer");
		shoe = GameObject.Find ("shoe");
	}
	
	void Update () {
		// The collider choice is redone every frame. While clicks are blocked, both colliders are
		// off, so the object gets no mouse events at all.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android"){
				pc_col.enabled = true;
				android_col.enabled = false;
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				pc_col.enabled = false;
				android_col.enabled = true;			
			}
		}
		else if(!GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}
	/// <summary>
	/// The first matching branch sets clickable to false, so every later branch fails its clickable
	/// test and at most one branch runs per call. The delay before ToTaxi differs by origin: 3, 2.6
	/// and 3.1 seconds, or 0 when killhim is already "taxi".
	/// </summary>
	void OnMouseDown(){
		//フラワーショップ→ここ
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "flowershop"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "flowershop_to_taxi";
			Invoke ("ToTaxi",3f);
		}
		
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "check"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "check_to_taxi";
			Invoke ("ToTaxi",2.6f);
		}
		//隣→ここ
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "taxi"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "taxi_to_taxi";
			Invoke ("ToTaxi",0.0f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "station_left"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "left_to_taxi";
			Invoke ("ToTaxi",3.1f);
		}
	}
	/// <summary>
	/// Runs after the transition delay. It puts killhim back to the resting "taxi" value and starts
	/// the dialogue through taxi_text.open.
	/// </summary>
	void ToTaxi(){
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "taxi";
		taxi_text.SendMessage("open");
	}
	
	void OnMouseEnter () {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			// The hotspot (12,8) is the click point inside the cursor texture, measured in pixels
			// from its top-left corner.
			Cursor.SetCursor(cursorTexture,new Vector2(12,8),CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				// On android the pointer is only marked while a touch or the left button is held
				// as the collider is entered.
				if(Input.touchCount > 0 || Input.GetMouseButton(0)){
					pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}
	void OnMouseOver(){
		// A left-button release over the object sends OnMouseDown again. A press that already
		// started a transition has cleared clickable, so this second call changes nothing.
		if(Input.GetMouseButtonUp(0)){
			SendMessage("OnMouseDown");
		}
	}
	void OnMouseExit () {
		// Like OnMouseEnter, this only acts while clicks are allowed. A transition that began
		// during the hover has already reset the cursor itself.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android"){
				pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
