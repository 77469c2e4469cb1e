/*
 * Handles the "yes" choice. Branches on Manager.killhim, the current target name, and
 * Manager.ghost, which is empty or holds a target name. With ghost empty, it sends a motion
 * message to that target's ghost_motion object, stores the target name in ghost after a delay, and
 * closes. If ghost already equals killhim, it sends the opposite motion and clears ghost. Any
 * other ghost shows tsubo_text turn 5. An unlisted target shows turn 4 unless story is 4.
 */
using UnityEngine;

public class tsubo_yes : MonoBehaviour
{

	public GameObject tsubo_text;
	public GameObject item_window2;
	public GameObject tsubo_canvas2;
	public GameObject tsubo_no;

	public Texture2D     cursorTexture;

	void Awake () {
	GetComponent<BoxCollider2D>().enabled = false;
	}

	/// <summary>
	/// Branches are tested in order and the first match wins, so manhole falls through to the later
	/// branches whenever the homeless object's appear_ is false.
	/// </summary>
	void OnMouseDown(){

          // The message path turns off the choice UI but re-enables the text collider, so the next
          // click on the text closes it through tsubo_text's case 5. The delayed ico_ call is
          // scheduled on this component, so it still fires after close disables the collider.
          if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy") {
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_boy").SendMessage ("Left"); this.Invoke("ico_boy", 0.9f); base.SendMessage ("close"); }
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_boy").SendMessage ("Right"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close"); }
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "counter") {
		     // The stored name is "counter", matching killhim, so a later yes on the same target
		     // takes the return branch. Front/Back targets use a 0.5 s delay; Left/Right ones use
		     // 0.9 s.
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_owner").SendMessage ("Back"); this.Invoke("ico_owner", 0.5f); base.SendMessage ("close"); }
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_owner").SendMessage ("Front"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "guest") {
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_guest").SendMessage ("Left"); this.Invoke("ico_guest", 0.9f); base.SendMessage ("close"); }
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_guest").SendMessage ("Right"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "flowershop") {
		     // Stores "flowershop", the killhim value, not the motion object's name.
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_girl").SendMessage ("Right"); this.Invoke("ico_girl", 0.9f); base.SendMessage ("close");}
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_girl").SendMessage ("Left"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "taxi") {
		     // Same Front/Back pair with a 0.5 s delay as the counter branch.
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_taxi").SendMessage ("Front"); this.Invoke("ico_taxi", 0.5f); base.SendMessage ("close");}
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_taxi").SendMessage ("Back"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "manhole" && GameObject.Find("homeless").GetComponent<homeless>().appear_ == true) {
		     // Reached only while the homeless object reports appear_ as true; it stores
		     // "manhole".
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GameObject.Find("ghost_motion_homeless").SendMessage ("Right"); this.Invoke("ico_homeless", 0.9f); base.SendMessage ("close");}
		     else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager").GetComponent<Manager>().ghost) { GameObject.Find("ghost_motion_homeless").SendMessage ("Left"); GameObject.Find("Manager").GetComponent<Manager>().ghost = string.Empty; base.SendMessage ("close");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "check") {
		     // This branch has no return path. With ghost empty, it closes the UI and hands off to
		     // check_text's ghost_event_check without setting ghost; any non-empty ghost gives the
		     // turn-5 message.
		     if (GameObject.Find("Manager").GetComponent<Manager>().ghost == string.Empty) { GetComponent<BoxCollider2D>().enabled = false; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("close"); GameObject.Find("check_text").SendMessage("ghost_event_check");}
		     else { this.tsubo_text.GetComponent<tsubo_text>().turn = 5; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
		     }

	  else if (GameObject.Find("Manager").GetComponent<Manager>().story == 4) {
			// Used only when no target above matched. It triggers event2_11 and closes the box
			// through tsubo_text, whose own close re-enables the menu. If story isn't 4 either,
			// the final branch shows turn 4.
			GameObject.Find("event2").SendMessage ("event2_11");
			GetComponent<BoxCollider2D>().enabled = false;
			tsubo_no.SendMessage ("off");
			tsubo_canvas2.SendMessage ("close");
			item_window2.SendMessage ("close");
			this.tsubo_text.SendMessage ("close");
		}

	  else {this.tsubo_text.GetComponent<tsubo_text>().turn = 4; GetComponent<BoxCollider2D>().enabled = false; this.tsubo_text.GetComponent<BoxCollider2D>().enabled = true; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("reset"); this.tsubo_text.SendMessage ("Text");}
	}

     	/// <summary>
     	/// Each ico_ method stores the same name its branch compared killhim against, which is what
     	/// lets the equality test return the ghost later.
     	/// </summary>
     	void ico_boy() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "boy"; }
	void ico_owner() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "counter"; }
        void ico_guest() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "guest"; }
	void ico_girl() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "flowershop"; }
	void ico_taxi() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "taxi"; }
	void ico_homeless() { GameObject.Find("Manager").GetComponent<Manager>().ghost = "manhole"; }

	/// <summary>
	/// Also closes the text box, which schedules its own clickable; both delayed calls set the same
	/// two Manager flags to true.
	/// </summary>
	void close() { GetComponent<BoxCollider2D>().enabled = false; tsubo_no.SendMessage("off"); tsubo_canvas2.SendMessage ("close"); item_window2.SendMessage ("close"); this.tsubo_text.SendMessage ("close"); Invoke("clickable",0.15f);}

	void clickable() { GameObject.Find ("Manager").GetComponent<Manager>().menu = true; GameObject.Find ("Manager").GetComponent<Manager>().clickable = true; }

	void OnMouseEnter(){ Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto); }
	void OnMouseExit() { Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);}
	/// <summary>
	/// tsubo_text sends on when it reaches turn 2 or 3; off and the yes-handler paths disable the
	/// collider again.
	/// </summary>
	void on(){ GetComponent<BoxCollider2D>().enabled = true;}
	void off(){ GetComponent<BoxCollider2D>().enabled = false;}
}
