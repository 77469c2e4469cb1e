/*
 * A Unity character that starts hidden and, when told to appear, plays an entry animation, then
 * opens a dialogue window, canvas and text by message. While shown, it loops "motion" or "talk"
 * according to the text object's motion field. Clicks reach it through one of two polygon
 * colliders, chosen each frame from the Manager's mode and clickable flag. Event methods called by
 * message swap the killhim sprite or play an eating animation to match the Manager's item, and
 * timed Invoke chains reopen the dialogue or hide the character.
 */
using UnityEngine;

public class homeless : MonoBehaviour {
	private Animator anim;
	public GameObject pointer;
	public GameObject shoe;
	public GameObject killhim;
	public PolygonCollider2D pc_col;
	public PolygonCollider2D android_col;

	public Texture2D cursorTexture;

	public GameObject homeless_window;
	public GameObject homeless_canvas;
	public GameObject homeless_text;

	public bool appear_;

	public Sprite killhim_right;
	public Sprite killhim_anpan;
	public Sprite killhim_sandwitch;
	public Sprite killhim_hotdog;
	public Sprite killhim_crowassan;
	public Sprite killhim_chococorone;

	// Use this for initialization
	void Awake () {
		anim = GetComponent("Animator") as Animator;
		// The Animator stays off until appear or event_homeless2 turns it back on, so no clip
		// plays while the character is hidden.
		GetComponent<Animator> ().enabled = false;
	}

	void Start(){
		pointer = GameObject.Find ("pointer");
		shoe = GameObject.Find ("shoe");

		GetComponent<Renderer> ().enabled = false;
	}

	// Update is called once per frame
	void Update () {
		// Both colliders stay off unless the Manager allows clicks and the character is shown;
		// otherwise only the collider matching the mode is on, with "android" against every other
		// mode.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable&&appear_) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {
				pc_col.enabled = true;
				android_col.enabled = false;
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		} else {
			pc_col.enabled = false;
			android_col.enabled = false;
		}

		if (appear_) {
			// Any motion value other than these two leaves the current clip running.
			switch (this.homeless_text.GetComponent<homeless_text> ().motion) {
			case "motion":
				anim.Play ("motion");
				break;
			case "talk":
				anim.Play ("talk");
				break;
			}
		}
	}
		
	void OnMouseDown(){
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		// Clearing clickable stops further clicks from restarting the dialogue while it is open.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		SendMessage ("window_open");
	}

	void appear()
	{
		GetComponent<Renderer> ().enabled = true;
		GetComponent<Animator> ().enabled = true;
		anim.Play ("homeless_appear");
		// The 0.7 s delay lets the entry animation play before the window opens.
		Invoke ("window_open", 0.7f);
	}

	void disappear()
	{
		// Hiding takes 2.0 s plus 0.7 s in total; appear_ goes false at 2.0 s, which also turns
		// both colliders off in Update.
		Invoke ("disappear_1", 2.0f);
	}

	void disappear_1()
	{
		appear_ = false;
		anim.Play ("homeless_disappear");
		// The Invoke string must match the method name exactly as it is spelled below.
		Invoke ("disppear_2", 0.7f);
	}

	void disppear_2(){
		GetComponent<Renderer> ().enabled = false;
		GetComponent<Animator> ().enabled = false;
	}

	void window_open()
	{
		appear_ = true;
		homeless_window.SendMessage ("open");
		homeless_canvas.SendMessage ("open");
		this.homeless_text.SendMessage ("open");
	}

	void event_homeless1()
	{
		// Any item not listed here leaves killhim's previous sprite in place.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().item) {
		case "anpan":
			killhim.GetComponent<SpriteRenderer> ().sprite = killhim_anpan;
			break;
		case "sandwitch":
			killhim.GetComponent<SpriteRenderer> ().sprite = killhim_sandwitch;
			break;
		case "hotdog":
			killhim.GetComponent<SpriteRenderer> ().sprite = killhim_hotdog;
			break;
		case "crowassan":
			killhim.GetComponent<SpriteRenderer> ().sprite = killhim_crowassan;
			break;
		case "chococorone":
			killhim.GetComponent<SpriteRenderer> ().sprite = killhim_chococorone;
			break;
		}

		Invoke ("event_homeless1_1", 0.2f);
	}

	void event_homeless1_1()
	{
		homeless_window.SendMessage ("open");
		homeless_canvas.SendMessage ("open");
		this.homeless_text.SendMessage ("open");

	}



	void event_homeless2(){
		killhim.GetComponent<SpriteRenderer> ().sprite = this.killhim_right;
		GetComponent<Renderer> ().enabled = true;
		GetComponent<Animator> ().enabled = true;
		anim.Play("homeless_appear");
		// After 2.5 s, event_homeless3 sets appear_ and opens the window.
		Invoke ("event_homeless3", 2.5f);
	}

	void event_homeless3(){
		appear_ = true;
		SendMessage ("window_open");
	}

	void homeless_eat()
	{
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().item) {
		case "anpan":
			anim.Play ("homeless_eat_anpan");
			break;
		case "sandwitch":
			anim.Play ("homeless_eat_sandwitch");
			break;
		case "hotdog":
			anim.Play ("homeless_eat_hotdog");
			break;
		case "crowassan":
			anim.Play ("homeless_eat_crowassan");
			break;
		case "chococorone":
			anim.Play ("homeless_eat_chococorone");
			break;
		}
		// After 1.5 s, eat_end clears the text object's eat flag and sets motion back to "motion",
		// so Update resumes the idle loop.
		Invoke ("eat_end", 1.5f);
	}

	void eat_end()
	{
		this.homeless_text.GetComponent<homeless_text> ().eat = false;
		this.homeless_text.GetComponent<homeless_text> ().motion = "motion";
	}

	void OnMouseEnter()
	{
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				// On android, the pointer is flagged only if a touch or the left button is already
				// held when the cursor enters.
				if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
					this.pointer.GetComponent<pointer> ().pointed = true;
				}
			}
		}
	}

	void OnMouseOver()
	{
		// Releasing the left button over the character counts as a click.
		if (Input.GetMouseButtonUp (0)) {
			SendMessage ("OnMouseDown");
		}
	}

	void OnMouseExit()
	{
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);

			if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
				this.pointer.GetComponent<pointer> ().pointed = false;
			}
		}
	}
}
