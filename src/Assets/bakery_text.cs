/*
 * Runs the shop counter dialogue: a line is chosen from turn, pattern and Manager state, typed out
 * one character at a time, then made clickable so a click acts on its type. Messages such as
 * bakery_start, open, end, full, nomoney and Watasu set the starting turn. next advances turn and
 * reruns the chooser, and close resets to turn 1. The watasu flag routes next and close along the
 * item-giving path.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class bakery_text : MonoBehaviour {
	//Blocks
	public GameObject linebreak;
	public GameObject killhim;

	//Variables
	public bool watasu;
	public float SumTime = 0;
	public string motion = "motion";
	public string baker_turn = "start";

	//Text Variables
	public string text;
	public int length;
	public float interval = 0.05f;
	public bool start;
	public string display = string.Empty;
	/// <summary>
	/// Line number within the dialogue, starting at 1; end, full and nomoney jump straight to 2, 3
	/// and 4.
	/// </summary>
	public int turn = 1;
	public int pattern = 1;
	public string type = string.Empty;

	//Sprites & Textures
	public GameObject window;
	public GameObject canvas;
	public GameObject se;
	public GameObject bakery_menu;
	public GameObject menu_canvas;

	void Awake () {
		//First,Disable colliders.
		gameObject.GetComponent<BoxCollider2D> ().enabled = false;
		
		//Set initial text to ''.
		gameObject.GetComponent<Text> ().text = string.Empty;

		// Speeds 1 to 10 give 0.01 to 0.10 s per character, so speed 3 types 10 characters in
		// about 0.3 s. Other values keep the 0.05 default, and speed 0 is handled in Text.
		switch(GameObject.Find ("Manager").GetComponent<Manager>().speed){
		case 1:
			interval = 0.01f;
			break;
		case 2:
			interval = 0.02f;
			break;
		case 3:
			interval = 0.03f;
			break;
		case 4:
			interval = 0.04f;
			break;
		case 5:
			interval = 0.05f;
			break;
		case 6:
			interval = 0.06f;
			break;
		case 7:
			interval = 0.07f;
			break;
		case 8:
			interval = 0.08f;
			break;
		case 9:
			interval = 0.09f;
			break;
		case 10:
			interval = 0.1f;
			break;
		}
	}
	
	void Update () {
		if (start && length <= text.Length) {
			SumTime += Time.deltaTime;
			if (SumTime > interval) {
				// Guards Substring for the case where length equals text.Length, which the outer
				// test still admits.
				if (text.Length > length) {
					display += text.Substring (length, 1);
				}
				length += 1;
				SumTime = 0;
				gameObject.GetComponent<Text> ().text = display;  
			}
		}
		// Fires in the same frame that the last character is added: for a 3-character text, length
		// reaches 3, the sound stops and the line becomes clickable.
		if(length == text.Length && start){
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
			se.SendMessage ("Stop");
		}
	}

	void Text(){
		// Both branches need story of at least 1; otherwise text and type keep their previous
		// values.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story >= 1 && GameObject.Find ("Manager").GetComponent<Manager> ().ghost != "counter") {
			switch (turn) {
			case 1:
				text = "いらっしゃい\nませ。";
				type = "menu";
				break;
			case 2:
				text = "ありがとう\nございました。";
				type = "end";
				break;
			case 3:
				text = "これ以上もてない";
				type = "end";
				break;
			case 4:
				text = "おかねがたりない";
				type = "end";
				break;
			}
		}
		else if(GameObject.Find ("Manager").GetComponent<Manager> ().story >= 1 && GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "counter") {
			switch (pattern)
			{
			case 1:
				switch (turn) {
				case 1:
					text = "いらっしゃい\nませ‥";
					type = "menu";
					break;
				case 2:
					text = "ありがとう\nございましたぁ";
					type = "end";
					break;
				case 3:
					text = "これ以上もてない";
					type = "end";
					break;
				case 4:
					text = "おかねがたりない";
					type = "end";
					break;
				}
				break;
				case 2:
				switch (turn) {
				case 1:
					text = "はぁ‥、\nなんだかつかれ\nましたねぇ";
					type = "next";
					break;
				case 2:
					text = "はぁ‥";
					type = "end";
					break;
				}
				break;
			}
		}

		// Speed 0 shows the whole line and makes it clickable at once, with no typing.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0){
			gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			GetComponent<BoxCollider2D> ().enabled = true;
		}
		else{
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	void end(){
		turn = 2;
		SendMessage ("open", "Text");
	}

	void full(){
		turn = 3;
		SendMessage ("open", "Text");
	}

	void nomoney(){
		turn = 4;
		SendMessage ("open", "Text");
	}

	void Watasu(){
		watasu = true;
		killhim.SendMessage ("killhim_back");
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		se.SendMessage ("Play");

		// The five shop items get one line typed "watasanai"; anything else gets two lines, the
		// first typed "next".
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == "anpan"||GameObject.Find ("Manager").GetComponent<Manager>().item == "sandwitch"||GameObject.Find ("Manager").GetComponent<Manager>().item == "hotdog"||GameObject.Find ("Manager").GetComponent<Manager>().item == "crowassan"||GameObject.Find ("Manager").GetComponent<Manager>().item == "chococorone"){
			switch(turn){
			case 1:
				text = "返品はごえんりょ\nください。";
				type = "watasanai";
				break;
			}
		}
		else{
			switch (turn) {
			case 1:
				text = "おや、\nきもちはうれしい\nんですが‥";
				type = "next";
				break;
			case 2:
				text = "食品店なので、\nすみません";
				type = "watasanai";
				break;
			}
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0){
			gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			GetComponent<BoxCollider2D> ().enabled = true;
		}
		else{
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	void bakery_start(){
		// Integer Random.Range excludes the upper bound, so pattern becomes 1 or 2.
		switch(UnityEngine.Random.Range(1,3)){
		case 1:
			pattern = 1;
			break;
		case 2:
			pattern = 2;
			break;
		}
		SendMessage ("open");
	}

	void open () {
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		SendMessage ("Text");
		killhim.SendMessage ("killhim_back");
	}

	/// <summary>
	/// turn is bumped right away, so the Text or Watasu scheduled 0.15 s later already sees the
	/// next turn.
	/// </summary>
	void next(){
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		GetComponent<BoxCollider2D> ().enabled = false;
		linebreak.SendMessage ("off");

		switch (watasu) {
		case false:
			Invoke("Text",0.15f);
			break;
		case true:
			Invoke("Watasu",0.15f);
			break;
		}

		turn += 1;

	}
	/// <summary>
	/// Only the item-giving path schedules clickable here; the "end" click schedules it itself.
	/// </summary>
	void close(){
		motion = "motion";
		turn = 1;
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		GetComponent<BoxCollider2D> ().enabled = false;
		linebreak.SendMessage ("off");
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		if(watasu){
			Invoke("clickable",0.15f);
		}
	}

	/// <summary>
	/// Clears watasu, sets the Manager's menu and clickable flags to true and puts its killhim back
	/// at "counter".
	/// </summary>
	void clickable(){
		watasu = false;
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "counter";

	}

	void watasu_(){
		Invoke("close",0.15f);
	}

	void watasanai(){
		Invoke("close",0.15f);
	}
	
	
	void OnMouseDown(){
		switch (type) {
		case "menu":
			SendMessage ("close");
			if(watasu == false){
			bakery_menu.SendMessage ("open");
			menu_canvas.SendMessage ("open");
			}
			break;

		case "next":
			// IsInvoking keeps repeated clicks within 0.15 s from skipping lines.
			if (!IsInvoking("next")) Invoke("next",0.15f);
			break;

		case "close":
			Invoke("close",0.15f);
			break;

		case "end":
			SendMessage ("close");
			Invoke("clickable",0.15f);
			break;

		case "watasu":
			SendMessage("watasu_");
			break;

		case "watasanai":
			SendMessage("watasanai");
			break;
		}
	}
}
