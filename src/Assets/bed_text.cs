/*
 * Types out the bed dialog one character at a time and steps through its lines. Text chooses the
 * line and its type from Manager.time, Manager.story and turn. Update appends one character each
 * time SumTime passes interval, and when the line is complete it turns on linebreak and the
 * collider. A click then either advances with next or, for type "close", ends the dialog or opens
 * the second window with the yes and no choices.
 */
using UnityEngine;

public class bed_text : MonoBehaviour {

	public GameObject linebreak;
	public float SumTime; 
	public float interval;
	public string text;
	public int length;
	public bool start;
	public string display = string.Empty;
	public int turn=1;
	public GameObject window;
	public GameObject canvas;
	public GameObject bed_window2;
	public GameObject bed_canvas2;
	public GameObject bed_yes;
	public GameObject bed_no;
	public int pattern = 1;
	public string type = "next";
	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;
		gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		// Speeds 1 to 10 map to 0.01 to 0.1 seconds per character. Any other value, 0 included,
		// leaves interval at its inspector value; for speed 0, Text skips typing entirely.
		switch(GameObject.Find("Manager").GetComponent<Manager>().speed){
		case 1:
			interval = (float)0.01;
			break;
		case 2:
			interval = (float)0.02;
			break;
		case 3:
			interval = (float)0.03;
			break;
		case 4:
			interval = (float)0.04;
			break;
		case 5:
			interval = (float)0.05;
			break;
		case 6:
			interval = (float)0.06;
			break;
		case 7:
			interval = (float)0.07;
			break;
		case 8:
			interval = (float)0.08;
			break;
		case 9:
			interval = (float)0.09;
			break;
		case 10:
			interval = (float)0.1;
			break;
		}
	}
	
	void Update(){
		// For a 3-character text, characters are appended as length goes 0, 1 and 2. The increment
		// to 3 lets the check below end typing in the same frame.
		if(start == true && length <= text.Length){
			SumTime += Time.deltaTime;
			if(SumTime > interval){
				if(text.Length >length ){
					display += text.Substring(length, 1);
				}
				length ++;
				SumTime = 0;
				gameObject.GetComponent<UnityEngine.UI.Text>().text = display;
			}
		}
		if(length == text.Length&&start){
			this.linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
		}
	}

	void open(){
		window.SendMessage("open");
		canvas.SendMessage("open");
		SendMessage("Text");
	}

	/// <summary>
	/// turn is incremented before the delayed Text runs, so at night in story 1 the second line is
	/// shown next.
	/// </summary>
	void next(){
		length=0;
		display= string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		GetComponent<BoxCollider2D>().enabled=false;
		this.linebreak.SendMessage ("off");
		Invoke("Text",0.15f);
		turn ++;
	}

	void close(){
		length = 0; 
		display = string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		type = "next";
		this.turn=1;
		this.linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D>().enabled=false;
		window.SendMessage ("close");
		this.canvas.SendMessage ("close");
		// Input is handed back here only after the night story-1 refusal; in the other cases the
		// no button restores it.
		if(GameObject.Find("Manager").GetComponent<Manager>().time=="night" && GameObject.Find("Manager").GetComponent<Manager>().story==1){
			GameObject.Find("Manager").GetComponent<Manager>().clickable=true;
			GameObject.Find("Manager").GetComponent<Manager>().menu = true;
		}
	}

	void Text(){
		switch(GameObject.Find("Manager").GetComponent<Manager>().time){
		
		case"day":
			text = "よるまで\nねるとするか。";
			type = "close";
			break;
		case"night":
			if(GameObject.Find("Manager").GetComponent<Manager>().story==1){
				switch(turn){
				case 1:	text = "レストランで\nとりひきだ。";
					break;
				case 2:
					text = "ねてる場合\nではない。";
					type = "close";
					break;
				}

			}else{
				text = "あさまで\nねるとするか。";
				type = "close";
			}
			break;
		}

		// With speed 0 the whole line appears at once and the collider is enabled immediately;
		// otherwise start lets Update type it out.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<UnityEngine.UI.Text>().text = text;
			this.linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
		}else{
			start = true;
		}
	}

	void OnMouseDown(){
		switch(type){
		case"next":
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case"close":
			if(GameObject.Find("Manager").GetComponent<Manager>().time=="night" && GameObject.Find("Manager").GetComponent<Manager>().story==1){
				Invoke ("close", 0.15f);
			}else{
				GetComponent<BoxCollider2D>().enabled=false;	
				if(GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
					this.bed_window2.transform.localScale = new Vector3(1.5f, 1.5f,1f);
					this.bed_window2.transform.localPosition = new Vector3(1.4f, -0.84f,0);
				}
				this.bed_window2.SendMessage ("open");
				this.bed_canvas2.SendMessage ("open");
				this.bed_yes.SendMessage("open");	
				this.bed_no.SendMessage ("open");
			}
			break;
		}
	}
}
