/*
 * Handles the restaurant hotspot with the same collider switching, hover cursor and Android bar
 * handling as the other destination scripts, but entry is gated by the Manager's money and story
 * fields. A click from a known location locks input, writes a "..._to_restrant" killhim value and
 * schedules ToRestrant after a delay that depends on the origin. ToRestrant either fades and loads
 * the restrant-day or restrant-night scene, or refuses entry. To refuse, it opens restrant_window,
 * restrant_canvas and restrant_text, resets killhim to "restrant" and swaps restrant_killhim's
 * sprite. At night with story 1, Restrant_Night passes control to the "story" object instead of
 * loading a scene.
 */
using UnityEngine;

public class to_restrant : MonoBehaviour {
	public GameObject pointer,shoe;
	public GameObject bar_restrant;

	/// <summary>
	/// These are polygon hit areas, one per mode, and Update leaves at most one of them enabled.
	/// </summary>
	public PolygonCollider2D  pc_col;
	public PolygonCollider2D android_col;
    	
	public Texture2D cursorTexture;
    
	private Vector2 hotSpot; // The origin point for the cursor.
	/// <summary>
	/// These objects are used only when ToRestrant refuses entry. Each is sent a message, and
	/// restrant_killhim receives the killhim_back_2 sprite.
	/// </summary>
	public GameObject restrant_window;
	public GameObject restrant_canvas;
	public GameObject restrant_text;

	public GameObject restrant_killhim;
	public Sprite killhim_back_2;
	// Use this for initialization
	void Start () {
		// Found by name at start. A name missing from the scene leaves the field null.
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");

		bar_restrant = GameObject.Find("bar_restrant");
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
			// With clickable false both colliders are off, so no hover or click reaches this
			// script.
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}
	
	void OnMouseDown () {
		//android
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			// On Android the bar closes on every press, whether or not a transition starts.
			bar_restrant.SendMessage("CLOSE");
		}

		// The checks are separate ifs, but the first match clears clickable, so at most one
		// transition starts per call.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "room" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "room_to_restrant";

			Invoke("ToRestrant",2.8f);
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "right" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "right_to_restrant";
			
			Invoke("ToRestrant",2.9f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "bakery_to_restrant";
			
			Invoke("ToRestrant",2f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			// Clicking the restaurant while already there records a self-transition and calls
			// ToRestrant with a zero delay, so the money and story checks run again at once.
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant_to_restrant";
			
			Invoke("ToRestrant",0f);
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "point" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "point_to_restrant";
			
			Invoke("ToRestrant",1.2f);
		}
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "left" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_restrant";
			
			Invoke("ToRestrant",1.1f);
		} 
		
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true  && GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy" ){
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "boy_to_restrant";
			
			Invoke("ToRestrant",2.4f);
		}
	}

	/// <summary>
	/// By day, money below 300 blocks entry. For example, 299 opens the refusal windows and 300
	/// fades into restrant-day. A refusal leaves clickable and menu false and puts killhim back to
	/// "restrant".
	/// </summary>
	void ToRestrant(){
		if(GameObject.Find("Manager").GetComponent<Manager>().time == "day"){
			if(GameObject.Find("Manager").GetComponent<Manager>().money < 300 ){
				GameObject.Find("Manager").GetComponent<Manager>().menu = false;
				GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
				restrant_window.SendMessage("open");
				restrant_canvas.SendMessage("open");
				restrant_text.SendMessage("Text");
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
				restrant_killhim.GetComponent<SpriteRenderer>().sprite = killhim_back_2;
			}else{
				GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
				Invoke("Restrant_Day",1.2f);
			}
		}

		if(GameObject.Find("Manager").GetComponent<Manager>().time == "night"){
			// At night, story 2 always blocks, whatever the money. Story 1 always reaches
			// Restrant_Night: through the inner branch when money is under 300, and through the
			// outer else otherwise. Any other story blocks only below 300.
			if(GameObject.Find("Manager").GetComponent<Manager>().money < 300 || GameObject.Find("Manager").GetComponent<Manager>().story == 2){
				if(GameObject.Find("Manager").GetComponent<Manager>().story == 1){
					GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
					Invoke("Restrant_Night",1.2f);
				}else{
					GameObject.Find("Manager").GetComponent<Manager>().menu = false;
					GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
					restrant_window.SendMessage("open");
					restrant_canvas.SendMessage("open");
					restrant_text.SendMessage("Text");
					GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
					restrant_killhim.GetComponent<SpriteRenderer>().sprite = killhim_back_2;
				}
			}else{
				GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
				Invoke("Restrant_Night",1.2f);
			}
		}
	}
	
	void Restrant_Day(){
		
		// killhim is reset from its "..._to_restrant" value to "restrant" just before the load.
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
		Application.LoadLevel("restrant-day");
		
	}
	
	void Restrant_Night(){
		
		if(GameObject.Find("Manager").GetComponent<Manager>().story == 1){
			// With story 1 no scene loads here. The "story" object receives story1, and killhim
			// keeps its "..._to_restrant" value.
			GameObject.Find("story").SendMessage("story1");
		}else{
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
			Application.LoadLevel("restrant-night");
		}
	}
	
	
	void OnMouseEnter () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true ){
			// The hover cursor's hotspot is 12 px right and 8 px down from the texture's top-left
			// corner.
			Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
			
			//android
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				//有按
				if(Input.touchCount > 0 ||  Input.GetMouseButton(0)){
					// The bar opens only if a touch or the left button is already down on arrival.
					bar_restrant.SendMessage("OPEN");
					pointer.GetComponent<pointer>().pointed = true;	
				}
			}
		}
	}	
	
	void OnMouseOver() {
		if(Input.GetMouseButtonUp(0)) {
			// A button release over the area re-sends OnMouseDown, so a release alone can trigger
			// the click logic.
			SendMessage("OnMouseDown");
		}
	}
	
	void OnMouseExit () {
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable == true ){
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);

			//android
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				// The bar is left open while the shoe's switch_ is true.
				if(shoe.GetComponent<shoe>().switch_ == false){
					bar_restrant.SendMessage("CLOSE");		
				}
				
				pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
