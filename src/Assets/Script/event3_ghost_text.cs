/*
 * Plays the ghost's dialogue in a typewriter text box. open shows the window and canvas and calls
 * Text, which sets the line for turn. At speed 0 Text shows the line whole; otherwise it sets
 * start so Update reveals it one character at a time while se plays. When a line is done, the
 * linebreak mark and click collider come on, and OnMouseDown acts on type: advance, close and
 * reopen, or end. The end path closes the box, fades out and sends "end" to event3.
 */
using UnityEngine;
using UnityEngine.UI;

public class event3_ghost_text : MonoBehaviour {
	public GameObject linebreak;
	public GameObject event3;
	public string display = "";
	public string motion = "motion";
	public int turn = 1;
	public int pattern = 1;
	public string type = "next";
	public float SumTime;
	public float interval;
	public string text;
	public int length;
	public bool start;
	public GameObject window, canvas;
	public GameObject se;
	public bool watasu;

	void Awake(){
		GetComponent<BoxCollider2D> ().enabled = false;
		gameObject.GetComponent<Text>().text = "";
		// Speed 1 to 10 gives 0.01 to 0.1 s per character. Any other value leaves interval
		// unchanged.
		switch (GameObject.Find("Manager").GetComponent<Manager>().speed) {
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
		// For a 3-character line, three ticks append indices 0 to 2 and leave length at 3, so the
		// check below finishes the line in that same frame. SumTime is zeroed, not reduced, so at
		// most one character appears per frame.
		if(start && length <= text.Length){
			SumTime += Time.deltaTime;
			if (SumTime > interval) {
				if (text.Length > length) {
					display = display + text.Substring (length, 1);
				}
				length = length + 1;
				SumTime = 0.0f;
				gameObject.GetComponent<Text> ().text = display;
			}
		}
		if (length == text.Length && start) {
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
			se.SendMessage ("Stop");
			motion = "motion";
		}
	}

	void open(){
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		SendMessage ("Text");
		se.SendMessage ("Play");
	}

	void next(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text> ().text = "";
		GetComponent<BoxCollider2D> ().enabled = false;
		linebreak.SendMessage ("off");
		if (watasu == false) {
			Invoke ("Text", 0.15f);
		} else if (watasu) {
			Invoke ("Watasu", 0.15f);
		}
		// This runs before the delayed call fires, so Text sees the new turn.
		turn = turn + 1;
	}

	void close(){
		watasu = false;
		motion = "motion";
		length = 0;
		display = "";
		gameObject.GetComponent<Text>().text ="";
		type = "next";
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
	}

	void Text(){
		switch (turn) {
		case 1:
			text = "ふ～‥\nうまくいったな！";
			break;
		case 2:
			text = "こんなに\nはらいっぱい\nになったのは‥";
			break;
		case 3:
			text = "えーっと、\nいつぶりだっけ？";
			break;
		case 4:
			text = "ま、\nこんなちょうしで\nたのむわ！"; 
			break;
		case 5:
			text = "ん～\nつぎは\nどうしようかな";
			type = "close1";
			break;
		case 6:
			text = "ん？\nひとつでおわり\nなわけねーだろ";
			break;
		case 7:
			text = "どんだけゆうれい\nやってると\nおもってんだよ";
			break;
		case 8:
			text = "ん～そうだな～\nつぎは、";
			break;
		case 9:
			text = "女にもてたい！！";
			break;
		case 10:
			text = "どうすればいい\nかって？";
			break;
		case 11:
			text = "しるかよそんなの";
			break;
		case 12:
			text = "まえみたいに\nすればいいだろ、\nたぶん"; 
			break;
		case 13:
			text = "いけるって\nあんたさいのー\nあるよ";
			break;
		case 14:
			text = "んじゃ、\nまかせたぜ～";
			type = "end";
			break;	
		}
		// At speed 0 the whole line, the mark and the collider appear at once. start stays false,
		// so Update does nothing.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<Text>().text = text; 
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			GetComponent<BoxCollider2D>().enabled = true;
		} else {
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	void OnMouseDown(){
		switch (type) {
		case "next":
			// The IsInvoking check stops repeated clicks during the 0.15 s wait from queuing a
			// second advance.
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case "close1":
			turn = turn + 1;
			Invoke ("close", 0.13f);
			Invoke ("open", 1.5f);
			break;
		case "end":
			Invoke ("end", 0.15f);
			break;
		}
	}

	void end(){
		Invoke ("close", 0.15f);
		Invoke ("end_fade", 1.5f);
	}

	void end_fade(){
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		event3.GetComponent<sound_Fade>().vol_before = 0.5f;
		event3.GetComponent<sound_Fade>().vol_after = 0.0f;
		event3.GetComponent<sound_Fade>().start = true;
		event3.SendMessage ("end");
	}
}
