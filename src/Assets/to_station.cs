/*
 * Acts as a clickable 2D object that, when the shared Manager allows clicks, starts a move to the
 * station scene. Update decides each frame which of its two colliders may receive mouse events,
 * from the Manager's clickable flag and mode. A click reads Manager.killhim to pick a delay, locks
 * further clicks and rewrites killhim to a "_to_station" value; ToStation then starts the FadeIN
 * fade and loads the day or night station scene according to Manager.time. In android mode,
 * entering and leaving the object also opens and closes bar_station and sets the pointer's pointed
 * flag.
 */
using UnityEngine;

public class to_station : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public GameObject bar_station;
	public BoxCollider2D pc_col;
	public BoxCollider2D android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;


	/// <summary>
	/// The three references are looked up by name here, replacing any values set in the Inspector;
	/// a name that is not found leaves the field null.
	/// </summary>
	void Start () {
		pointer = GameObject.Find("pointer");
		shoe = GameObject.Find("shoe");
		bar_station = GameObject.Find("bar_station");
	}
	
	// Update is called once per frame
	void Update () {
		// Manager is found by name on every check. When clickable, only one collider is enabled:
		// pc_col for any mode other than "android", android_col for "android". When not clickable,
		// both are disabled, so the object gets no mouse events.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android"){
				pc_col.enabled=true;
				android_col.enabled=false;
			}else if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				pc_col.enabled=false;
				android_col.enabled=true;
			}
		}else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			pc_col.enabled=false;
			android_col.enabled=false;
		}
	}

	/// <summary>
	/// In android mode, bar_station is closed first, whatever the other flags are. Each branch
	/// below sets clickable to false before anything else, so at most one of them runs per call.
	/// The delay before ToStation depends on killhim: for example, "room" waits 1.4 s and "point"
	/// waits 3.7 s. killhim then becomes the old value plus "_to_station".
	/// </summary>
	void OnMouseDown(){
		if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
			bar_station.SendMessage("CLOSE");
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="room"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="room_to_station";
			Invoke("ToStation", 1.4f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="right"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="right_to_station";
			Invoke("ToStation", 1.0f);
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="bakery"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="bakery_to_station";
			Invoke("ToStation", 2.1f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="restrant"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="restrant_to_station";
			Invoke("ToStation", 3.3f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="point"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="point_to_station";
			Invoke("ToStation", 3.7f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="left"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="left_to_station";
			Invoke("ToStation", 3.6f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable&&GameObject.Find("Manager").GetComponent<Manager>().killhim=="boy"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu=false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="boy_to_station";
			Invoke("ToStation", 2.7f);
		}
	}

	/// <summary>
	/// Only "day" and "night" are handled; any other time value starts no fade and loads no scene.
	/// The scene loads 1.2 s after the fade is enabled, so "room" loads 1.4 + 1.2 = 2.6 s after the
	/// click.
	/// </summary>
	void ToStation(){
		if(GameObject.Find("Manager").GetComponent<Manager>().time=="day"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled=true;
			Invoke("Station_Day", 1.2f);
		}else if(GameObject.Find("Manager").GetComponent<Manager>().time=="night"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled=true;
			Invoke("Station_Night", 1.2f);
		}
	}
	void Station_Day(){
		Application.LoadLevel("station-day");
	}
	void Station_Night(){
		Application.LoadLevel("station-night");
	}

	/// <summary>
	/// The custom cursor uses hotspot (12,8). In android mode, bar_station opens only while a touch
	/// or the left button is held at the moment the pointer enters.
	/// </summary>
	void OnMouseEnter(){
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);

			if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
				if(Input.touchCount > 0 || Input.GetMouseButton(0)){
					bar_station.SendMessage("OPEN");
					pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}

	/// <summary>
	/// A left-button release over the object is forwarded to OnMouseDown, so releasing after
	/// dragging onto it also counts as a click. On a normal click, OnMouseDown also runs on the
	/// press; a repeat after a successful press finds clickable already false.
	/// </summary>
	void OnMouseOver(){
		if(Input.GetMouseButtonUp(0)){
			SendMessage("OnMouseDown");
		}
	}

	/// <summary>
	/// When the shoe's switch_ is set, bar_station stays open after the pointer leaves; pointed is
	/// cleared either way.
	/// </summary>
	void OnMouseExit(){
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

			if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
				if(!shoe.GetComponent<shoe> ().switch_){
					bar_station.SendMessage("CLOSE");
				}
				pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
