/*
 * Types a line of ghost dialog into a UI Text one character at a time. open shows the window and
 * canvas and calls Text, which picks the line from the Manager's story and sets start. Update then
 * reveals characters and, at the end, shows the line-break marker and enables the click collider.
 * A click either closes the dialog, restoring the Manager's clickable and menu flags, or, for turn
 * 2–7, resets and types again after 0.15 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class ghost_text : MonoBehaviour {
	public GameObject linebreak;
	public float SumTime;
	public float interval;
	public string display=string.Empty;
	public int turn = 1;
	public string text,text1="\n",text2=string.Empty;
	public int length;
	public bool start;
	public GameObject window;
	public GameObject canvas;
	public GameObject se;

	void Awake(){
		this.GetComponent<BoxCollider2D> ().enabled = false;
		gameObject.GetComponent<Text>().text = string.Empty;
		// Speed 1 to 10 maps to a per-character delay from 0.09 down to 0 seconds. Any other value
		// keeps the current interval.
		switch(GameObject.Find("Manager").GetComponent<Manager>().speed){
		case 1:
			this.interval = 0.09f;
			break;
		case 2:
			this.interval = 0.08f;
			break;
		case 3:
			this.interval = 0.07f;
			break;
		case 4:
			this.interval = 0.06f;
			break;
		case 5:
			this.interval = 0.05f;
			break;
		case 6:
			this.interval = 0.04f;
			break;
		case 7:
			this.interval = 0.03f;
			break;
		case 8:
			this.interval = 0.02f;
			break;
		case 9:
			this.interval = 0.01f;
			break;
		case 10:
			this.interval = 0.000f;
			break;
		}
	}

	void Update(){ 
		// A character is added each time the accumulated time passes interval, so with interval 0
		// one appears per frame. A 5-character line finishes after 5 such steps, when length
		// equals text.Length.
		if (start && length <= text.Length) {
			SumTime += Time.deltaTime;
			if (SumTime > interval) {
				if (text.Length > length) {
					display += text.Substring (length, 1);
				}
				length++;
				SumTime = 0;
				gameObject.GetComponent<Text> ().text = display;
			}
		}
		if (length == text.Length && start) {		
			linebreak.SendMessage ("on");
			this.GetComponent<BoxCollider2D> ().enabled = true;
			this.start = false;
			this.se.SendMessage ("Stop");
		}
	}


	void reset(){
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text>().text = string.Empty;
	}

	void open(){
		this.window.SendMessage ("open");
		this.canvas.SendMessage ("open");
		SendMessage ("Text");
		this.se.SendMessage ("Play");
	}
	void close(){
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text>().text = string.Empty;
		this.GetComponent<BoxCollider2D> ().enabled = false;
		this.window.SendMessage ("close");
		this.canvas.SendMessage ("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
	}

	void Text(){
		// Stories 5–7 set the same line with turn 0, which the click handler routes to default and
		// closes. Other stories keep the previous text and turn.
		switch ( GameObject.Find ("Manager").GetComponent<Manager> ().story) {
		case 5:
			text="あーあ、\nヒマだなー";
			turn=0;
			break;
		case 6:
			text="あーあ、\nヒマだなー";
			turn=0;
			break;
		case 7:
			text="あーあ、\nヒマだなー";
			turn=0;
			break;
		}
		start = true;
		this.se.SendMessage ("Play");
	}

	void OnMouseDown(){
		this.GetComponent<BoxCollider2D> ().enabled = false;
		this.linebreak.SendMessage ("off");
	
		switch (turn) {
		case 1:
			SendMessage ("reset");
			SendMessage ("close");
			break;
		case 2:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		case 3:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		case 4:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		case 5:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		case 6:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		case 7:
			SendMessage ("reset");
			Invoke ("Text",0.15f);
			break;
		default:
			this.SendMessage ("close");
			break;
		}
	}
}
