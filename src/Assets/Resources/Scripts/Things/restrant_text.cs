/*
 * Types a message into the attached UI Text one character at a time, then shows a line-break
 * marker and enables its own BoxCollider2D so that a click can advance or close it. open shows the
 * window and canvas and calls Text, which picks the message from Manager state. Update does the
 * typing, OnMouseDown schedules next or close according to type, and close hands input back to
 * Manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class restrant_text : MonoBehaviour {
	public GameObject linebreak;
	public float SumTime;
	public float interval;
	public string text;
	public int length;
	public bool start = false;
	public GameObject window;
	public GameObject canvas;
	public int count;
	public string motion = (string)"motion";
	public GameObject restrant_killhim;
	public Sprite killhim_ahead_2;
	public string display = (System.String.Empty);
	public int turn = 1;
	public int pattern = 1;
	public string type = (string)"next";
	/// <summary>
	/// Maps Manager.speed 1 to 10 onto a delay per character of speed × 0.01 seconds, so speed 4
	/// gives 0.04 s. Any other value leaves interval as set in the inspector. The collider starts
	/// off, so no click registers before a message has been shown.
	/// </summary>
	void Awake () {
		GetComponent<BoxCollider2D>().enabled = false;
		this.gameObject.GetComponent<Text>().text = (System.String.Empty);
		switch (GameObject.Find("Manager").GetComponent<Manager>().speed) {
		case 1: interval = 0.01f; break;
		case 2: interval = 0.02f; break;
		case 3: interval = 0.03f; break;
		case 4: interval = 0.04f; break;
		case 5: interval = 0.05f; break;
		case 6: interval = 0.06f; break;
		case 7: interval = 0.07f; break;
		case 8: interval = 0.08f; break;
		case 9: interval = 0.09f; break;
		case 10: interval = 0.1f; break;
		}
	}
	void Update () {
		// SumTime adds up frame time until it passes interval, then one character is appended and
		// length advances. A 12-character text at interval 0.05 therefore needs at least 12 ticks
		// of more than 0.05 s each.
		if (this.start && length <= text.Length){
			SumTime += Time.deltaTime;
			if (SumTime > interval){
				if (text.Length > length){
					display += text.Substring(length, 1);
				}
				length++;
				SumTime = 0f;
				this.gameObject.GetComponent<Text>().text = display;
			}
		}
		// Runs once per message, because clearing start stops both blocks. An empty text finishes
		// on the first frame.
		if (this.length == text.Length && this.start){
			linebreak.SendMessage("on");
			GetComponent<BoxCollider2D>().enabled = true;
			this.start = false;
		}
	}
	void open( ) {
		window.SendMessage("open");
		canvas.SendMessage("open");
		this.SendMessage("Text");
	}
	void next( ) {
		this.length = 0;
		this.display = (System.String.Empty);
		this.gameObject.GetComponent<Text>().text = (System.String.Empty);
		GetComponent<BoxCollider2D>().enabled = false;
		this.linebreak.SendMessage("off");
		Invoke("Text", 0.15f);
		this.turn++;
	}
	void close( ) {
		this.length = 0;
		this.display = (System.String.Empty);
		this.gameObject.GetComponent<Text>().text = (System.String.Empty);
		this.type = (string)"next";
		this.turn = 1;
		this.linebreak.SendMessage("off");
		GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
		restrant_killhim.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
	}
	/// <summary>
	/// Story 2 takes precedence over money. If neither story 2 nor money below 300 holds, pattern
	/// keeps its last value, which starts at 1. Both patterns shown set type to close, so the next
	/// click ends the dialog.
	/// </summary>
	void Text( ) {
		if (GameObject.Find ("Manager").GetComponent<Manager>().story == 2) {
			pattern = 2;
		} else if (GameObject.Find ("Manager").GetComponent<Manager>().money < 300) {
			pattern = 1;
		}
		switch (pattern) {
		case 1:
			text = "おかねが\nたりない。";
			type = (string)"close";
			break;
		case 2:
			text = "今日は\nへい店のようだ。";
			type = (string)"close";
			break;
		}
		// Speed 0 skips typing and shows the whole text, the marker and the collider at once.
		if (GameObject.Find ("Manager").GetComponent<Manager>().speed == 0) {
			this.gameObject.GetComponent<Text>().text = text;
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D>().enabled = true;
		} else {
			this.start = true;
		}
	}
	
	void OnMouseDown( ) {
		switch(type){
		case "next":
			// The IsInvoking check stops repeated clicks within 0.15 s from scheduling next more
			// than once.
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case "close":
			Invoke ("close", 0.15f);
			break;
		}
	}
}
