/*
 * Handles the telephone: a click walks the character to it, then rings and opens the phone dialog.
 * Collider switching between pc_col and android_col, click routing on killhim and pointer handling
 * follow the same pattern as the switch_ class, with different transit names and delays. ToTel,
 * ToTel2 and Tel run as a timed chain of Invoke calls.
 */
using UnityEngine;

public class tel : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;
	public Texture2D cursorTexture;
	public GameObject killhim_tel;
	public GameObject tel_window;
	public GameObject tel_canvas;
	public GameObject tel_text;
	public AudioSource tel_;
	public AudioSource cha;

	/// <summary>
	/// Looks up pointer and shoe by name, overriding any inspector values, so both objects must
	/// exist in the scene.
	/// </summary>
	void Start () {
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");
	}

	void Update () {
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

	/// <summary>
	/// Only one route runs per click because the first match clears clickable. The walk delay is 1
	/// second from the entrance, 2.2 from the bed, 0 when already at the tel, 2.8 from the switch
	/// and 2.7 from the balcony.
	/// </summary>
	void OnMouseDown () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="entrance") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance_to_tel";
			Invoke ("ToTel",1f);
		}

		if ( GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="bed") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="bed_to_tel";
			Invoke ("ToTel", 2.2f);
		}

		if ( GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="tel") {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="tel_to_tel";
			Invoke("ToTel",0f);
		}

		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="switch") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="switch_to_tel";
			Invoke ("ToTel", 2.8f);
		}

		if (GameObject.Find ("Manager").GetComponent<Manager>().clickable && GameObject.Find ("Manager").GetComponent<Manager>().killhim=="balcony") {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			GameObject.Find ("Manager").GetComponent<Manager>().killhim="balcony_to_tel";
			Invoke ("ToTel", 2.7f);
		}
	}

	/// <summary>
	/// Clears killhim, shows the killhim_tel sprite and plays the cha clip. 0.3 seconds later
	/// ToTel2 plays the ring clip, and 2 seconds after that Tel opens the window, canvas and text,
	/// 2.3 seconds after arrival in all.
	/// </summary>
	void ToTel(){
		GameObject.Find ("Manager").GetComponent<Manager>().killhim=string.Empty;
		this.killhim_tel.GetComponent<SpriteRenderer> ().enabled = true;
		tel_.PlayOneShot (cha.clip);
		Invoke ("ToTel2", 0.3f);
	}
	void ToTel2(){
		tel_.PlayOneShot (tel_.clip);
		Invoke ("Tel",2f);
	}
	/// <summary>
	/// Nothing in this chain sets clickable back to true. tel_text receives "open" last, after the
	/// window and canvas.
	/// </summary>
	void Tel () {
		tel_window.SendMessage ("open");
		tel_canvas.SendMessage ("open");
		tel_text.SendMessage ("open");
	}

	void OnMouseEnter() {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);

			//アンドロイドモード共通処理
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				//タッチ検知 移動感度
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					this.pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}
	/// <summary>
	/// Treats a left-button release over the phone as a click, which covers touch input. A repeat
	/// after a mouse press matches no branch, because clickable is already false or killhim matched
	/// no route.
	/// </summary>
	void OnMouseOver(){
			if (Input.GetMouseButtonUp (0)) {
				this.SendMessage ("OnMouseDown");
		}
	}
	void OnMouseExit(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			//アンドロイドモード共通処理
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				this.pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
