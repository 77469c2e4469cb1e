/*
 * Runs a clickable scene object whose collider follows the input mode kept on the "Manager"
 * object. A click locks input, sets "killhim" to a transition name and, after a delay that depends
 * on the previous "killhim" value, calls ToSwitch. ToSwitch either hands control to the "story"
 * object or sends ON or OFF to "room" and unlocks input. "Manager" fields are the only state
 * shared with the rest of the game.
 */
using UnityEngine;

public class switch_ : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	public GameObject room;
	private Vector2 hotSpot;
	//このスクリプトでアンドロイド描画時にポインター表示
	void Start () {
		// Scene lookups by name replace any objects assigned in the Inspector.
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");

	}
	//アンドロイドと通常切替
	void Update () {
		// While clickable, only one collider is on: pc_col unless the mode is "android", then
		// android_col. When not clickable, both are off, so this object gets no mouse events.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				pc_col.enabled = true;
				android_col.enabled = false;
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		} else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}


	void OnMouseDown(){
		// Each branch first checks clickable and then sets it false. Once one branch runs, the
		// later ones in the same call fail, so one click starts at most one ToSwitch.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager> ().killhim=="entrance"){
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance_to_switch";
			// From "entrance", killhim becomes "entrance_to_switch" and ToSwitch runs 2.1 s later.
			// The other branches differ only in their name and delay, for example 1 s from "bed"
			// and 0.2 s from "switch".
			Invoke ("ToSwitch", 2.1f);
		}

		if ( GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="bed") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="bed_to_switch";
			Invoke ("ToSwitch", 1f);
		}

		if ( GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="tel") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="tel_to_switch";
			Invoke ("ToSwitch", 2.8f);
		}

		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="switch") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="switch_to_switch";
			Invoke ("ToSwitch", 0.2f);
		}

		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="balcony") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="balcony_to_switch";
			Invoke ("ToSwitch", 2.3f);
		}
	}

	void ToSwitch(){
		// Resetting to "switch" makes the next click take the 0.2 s branch.
		GameObject.Find ("Manager").GetComponent<Manager>().killhim="switch";
		GetComponent<AudioSource>().Play();

		// At night in story 2 or 3 with switch_ "on", the step goes to story3, and this method
		// leaves clickable and menu false.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 2&&GameObject.Find ("Manager").GetComponent<Manager> ().time=="night"&&GameObject.Find ("Manager").GetComponent<Manager> ().switch_=="on") {
			GameObject.Find ("story").SendMessage ("story3");
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 3 && GameObject.Find ("Manager").GetComponent<Manager> ().time == "night" && GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "on") {
			GameObject.Find ("story").SendMessage ("story3");
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "on") {
			room.SendMessage ("OFF");
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off") {
			room.SendMessage ("ON");
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
		}
	}

	void OnMouseEnter() {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			// The hotspot (12, 8) is the pixel in cursorTexture that marks the click point.
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);

			//アンドロイドモード共通処理
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				//タッチ検知 移動感度
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					// The pointer is flagged only if a touch or the left button is held at the
					// moment of entering.
					this.pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}
	void OnMouseOver(){
		// A button release over the object counts as a click. If OnMouseDown already ran for that
		// press, clickable is false and the repeat does nothing.
		if (Input.GetMouseButtonUp (0)) {
			this.SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			// The reset only happens while clickable. After a click, OnMouseDown has already
			// cleared the cursor.
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			//アンドロイドモード共通処理
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				this.pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
