/*
 * Drives a clickable character that appears only when Manager.flag_bool1 is set. Each frame,
 * Update turns on the PC or Android collider from the Manager's state and plays the animation
 * named by woman_text.motion. A click, checked against Manager.killhim, locks input, resets the
 * cursor and, after a delay tied to the killhim value, calls ToWoman. ToWoman sets killhim to
 * "woman" and sends "open" to woman_text. Hovering only swaps the cursor.
 */
using UnityEngine;

public class woman : MonoBehaviour {

	public GameObject pointer,shoe,woman_text;
	public PolygonCollider2D pc_col,android_col;
	public Texture2D cursorTexture;
	private Vector2 hotSpot;

	private Animator anim ;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
	}

	
	// Use this for initialization
	void Start () {
		// With the flag off the sprite is hidden and pointer and shoe keep their Inspector values.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1){
			pointer = GameObject.Find ("pointer");
			shoe = GameObject.Find ("shoe");
		}else{
			GetComponent<Renderer> ().enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// When clickable is true but flag_bool1 is false, neither branch runs, so the colliders
		// keep whatever state they last had.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable  && GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1){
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
		// Any motion value other than "left", "right" or "throw" leaves the animator's state
		// unchanged.
		switch(woman_text.GetComponent<woman_text> ().motion){
		case "left":
			anim.Play ("left");
			break;
		case "right":
			anim.Play ("right");
			break;
		case "throw":
			anim.Play ("throw");
			break;
		}
	}

	void OnMouseDown(){
		// Setting clickable to false in a branch makes the later checks fail, so only the first
		// match runs.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "port_right"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "right_to_woman";
			Invoke ("ToWoman",2.2f);
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "poster"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "poster_to_woman";
			Invoke ("ToWoman",2.1f);
		}
		// When killhim is already "woman", killhim is left as it is and ToWoman is invoked with
		// zero delay.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "woman"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;	
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
			Invoke ("ToWoman",0f);
		}
	}
	void ToWoman(){
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "woman";
		woman_text.SendMessage ("open");
	}

	void throw_(){
		anim.Play ("throw");
	}
		
	void OnMouseEnter(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			// The hotspot (12, 8) is the click point measured inside cursorTexture; unlike the
			// town trigger, this object has no Android bar handling.
			Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
		}
	}
	void OnMouseExit(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);			//cursol default
		}
	}
}
