/*
 * Makes the bed a click target that sends the character to bed and opens the bed dialog. Update
 * enables the PC collider or the android collider, according to Manager.mode, but only while
 * Manager.clickable is true. A click blocks input, moves Manager.killhim to a transition state and
 * schedules ToBed after a delay that depends on the starting spot. ToBed sets killhim to "bed",
 * picks the back-facing sprite, and opens the window, canvas and text through SendMessage.
 */
using UnityEngine;

public class bed : MonoBehaviour {

	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	Vector2 hotSpot;
	public GameObject bed_window;
	public GameObject bed_canvas;
	public GameObject bed_text;
	public GameObject killhim_bed;
	public GameObject killhim_bed_n;
	public Sprite killhim_back2;
	public Sprite killhim_back2_n;
	void Start () {
		this.pointer = GameObject.Find ("pointer");
		this.shoe = GameObject.Find ("shoe");
	}

	void Update () {
		// Only one collider is live at a time, so clicks hit the shape made for the current input
		// mode; both are off while input is blocked.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				pc_col.enabled = true;
				android_col.enabled=false;
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pc_col.enabled = false;
				android_col.enabled=true;
			}
		
		} else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			pc_col.enabled = false;
			android_col.enabled=false;
		}
	}
	void OnMouseDown(){
		// The five checks run in order on the same call. Each matching branch clears clickable, so
		// every later check fails and at most one branch runs per click.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim=="entrance"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;	
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="entrance_to_bed";
			// The walk delay depends on where the character starts: 1.6 s from entrance, 2.2 s
			// from tel, 1 s from switch, 1.9 s from balcony and 0 s when already at the bed.
			Invoke("ToBed",1.6f);
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim=="bed"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			Invoke("ToBed",0f);
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim=="tel"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;	
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="tel_to_bed";
			Invoke("ToBed",2.2f);	
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim=="switch"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;	
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim="switch_to_bed";
			Invoke("ToBed",1f);	
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim=="balcony"){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=false;	
			GameObject.Find("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find("Manager").GetComponent<Manager>().killhim=	"balcony_to_bed";
			Invoke("ToBed",1.9f);
		}
	}

	void ToBed(){
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		GameObject.Find("Manager").GetComponent<Manager>().killhim="bed";
		// The unlit sprite on killhim_bed_n is used only at night with the switch off; every other
		// case, including daytime, uses killhim_bed.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().time == "night" && GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off") {
			killhim_bed_n.GetComponent<SpriteRenderer> ().sprite = killhim_back2_n;
		} else {
			this.killhim_bed.GetComponent<SpriteRenderer> ().sprite = killhim_back2;
		}
		bed_window.SendMessage("open");
		bed_canvas.SendMessage("open");
		this.bed_text.SendMessage ("Text");
	}

	void OnMouseEnter()
	{
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			// The cursor changes only while input is allowed. In android mode, a touch or a held
			// button also marks the pointer object as pointed.
			Cursor.SetCursor(cursorTexture,new Vector2(12,8), CursorMode.Auto);
			if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
				if(Input.touchCount>0||Input.GetMouseButton (0)){
					this.pointer.GetComponent<pointer>().pointed = true;
				}	
			}
		}

	}

	void OnMouseOver(){
		// Releasing the button over the bed calls OnMouseDown again. If the press already cleared
		// clickable, that second call matches no branch and does nothing.
		if(Input.GetMouseButtonUp (0)){
			SendMessage("OnMouseDown");
		}
	}

	void OnMouseExit()
	{
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			// Restores the default cursor and clears the pointer flag that OnMouseEnter set.
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
				this.pointer.GetComponent<pointer>().pointed = false;
			}
		}
	}
}
