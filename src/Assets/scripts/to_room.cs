/*
 * Sends the player to their hotel room from whichever location Manager.killhim names. Update
 * switches between the PC and Android colliders, or disables both, from the Manager's clickable
 * and mode fields. A click locks input, writes a "..._to_room" killhim value and schedules two
 * calls. First, hotel sends "on" to hotel_d. Then ToRoom starts the FadeIN tween and loads
 * room-day or room-night 1.2 s later, according to Manager.time. Hovering swaps the cursor, and in
 * Android mode it opens bar_hotel and marks the pointer.
 */
using UnityEngine;

public class to_room : MonoBehaviour {
	public GameObject pointer,shoe;
	public GameObject bar_hotel;
	
	/// <summary>
	/// These are alternative hit areas, one per mode, and Update enables at most one of them.
	/// </summary>
	public PolygonCollider2D  pc_col;
	public PolygonCollider2D android_col;
	
	public Texture2D cursorTexture;
    
	private Vector2 hotSpot; // The origin point for the cursor.

	/// <summary>
	/// hotel_d is sent "on" by hotel, 0.76 s before ToRoom begins the fade.
	/// </summary>
	public GameObject hotel_d;

	// Use this for initialization
	void Start () {
		// Start overwrites any inspector values with objects looked up by name.
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");

		bar_hotel = GameObject.Find("bar_hotel");
	}
	
	// Update is called once per frame
	void Update () {
		//可點擊
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true){
			//PC
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android"){
				pc_col.enabled = true;
				android_col.enabled = false;
			}
			//android
			else if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				pc_col.enabled=false;
				android_col.enabled = true;
			}
		}
		//不可點擊
		else if(GameObject.Find("Manager").GetComponent<Manager>().clickable == false){
			// Both colliders off means no mouse callbacks while clickable is false.
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}
	
	void OnMouseDown () {
		//android
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			// In Android mode the bar closes on every press, even when no branch below matches.
			bar_hotel.SendMessage("CLOSE");
		}
		
		
		// The first matching origin clears clickable, so the later ifs cannot also start a
		// transition.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "room" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_to_room";
			
			// Each branch schedules hotel 0.76 s before ToRoom: 1 - 0.24, 1.5 - 0.74, 2 - 1.24,
			// 3.6 - 2.84, 4 - 3.24, 3.3 - 2.54 and 2.2 - 1.44 all equal 0.76. Keep that gap when
			// changing a delay.
			Invoke("ToRoom",1f);
			Invoke("hotel",0.24f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "right" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "right_to_room";
			
			Invoke("ToRoom",1.5f);
			Invoke("hotel",0.74f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bakery_to_room";
			
			Invoke("ToRoom",2f);
			Invoke("hotel",1.24f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant_to_room";
			
			Invoke("ToRoom",3.6f);
			Invoke("hotel",2.84f);
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "point" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "point_to_room";
			
			Invoke("ToRoom",4f);
			Invoke("hotel",3.24f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "left" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_room";
			
			Invoke("ToRoom",3.3f);
			Invoke("hotel",2.54f);
		} 
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy_to_room";
			
			Invoke("ToRoom",2.2f);
			Invoke("hotel",1.44f);
		}

	}
	
	
	/// <summary>
	/// This runs only through Invoke. If time is neither "day" nor "night", no fade or load happens
	/// and clickable stays false.
	/// </summary>
	void ToRoom(){
		if(GameObject.Find("Manager").GetComponent<Manager>().time == "day"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("Room_Day",1.2f);
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().time == "night"){
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("Room_Night",1.2f);
		}
	}
	
	void Room_Day(){
		Application.LoadLevel("room-day");
	}
	
	void Room_Night(){
		Application.LoadLevel("room-night");
	}

	void hotel(){
		// This is a message, so any component on hotel_d with an "on" method responds.
		hotel_d.SendMessage("on");
	}
	
	void OnMouseEnter () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true ){
			// The cursor's hotspot is 12 px right and 8 px down from the texture's top-left
			// corner, and null restores the default on click or exit.
			Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
			
			//android
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				//有按
				if(Input.touchCount > 0 ||  Input.GetMouseButton(0)){
					// The bar opens only when the pointer enters with a touch or a held left
					// button.
					bar_hotel.SendMessage("OPEN");
					pointer.GetComponent<pointer>().pointed = true;	
				}
			}
		}
	}	
	
	void OnMouseOver() {
		if(Input.GetMouseButtonUp(0)) {
			// Releasing the button over the area repeats the click handler. The clickable guard
			// limits a second run to the Android bar close.
			SendMessage("OnMouseDown");
		}
	}
	
	void OnMouseExit () {
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true ){
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			
			//android
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				// The bar stays open while the shoe's switch_ is true. pointed is cleared
				// regardless.
				if(shoe.GetComponent<shoe>().switch_ == false){
					bar_hotel.SendMessage("CLOSE");		
				}
				
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
