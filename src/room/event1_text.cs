/*
 * Types numbered lines of dialogue into a UI Text one character at a time and steps through them
 * on clicks. open shows the window and canvas and loads a line through Text. Update reveals that
 * line at a pace set from Manager.speed, then enables the BoxCollider2D and shows the linebreak
 * marker. OnMouseDown then acts on turn, which Text has already moved past the line on screen: it
 * either loads the next line after 0.15 s or closes the box, in some cases first messaging the
 * event1 object to run a named step.
 */
using UnityEngine;
using UnityEngine.UI;

public class event1_text : MonoBehaviour {
	
	public GameObject linebreak;
	public float SumTime;
	public float interval;
	public string display = "";
	public string text;
	public int length;
	public bool start;
	/// <summary>
	/// Number of the next line Text will load, starting at 1. Text increments it, so while line N
	/// is on screen turn holds N + 1, and OnMouseDown switches on that value.
	/// </summary>
	public int turn = 1;
	
	public GameObject window;
	public GameObject canvas;
	public GameObject se;
	public GameObject event1;
	
	/// <summary>
	/// The collider starts off so the box can't be clicked before a line finishes. Speeds 1 to 10
	/// map to speed × 0.01 s per character, so 3 gives 0.03 s. Any other value, 0 included, leaves
	/// interval unchanged; Text handles 0 by showing whole lines.
	/// </summary>
	void Awake(){
		this.GetComponent<BoxCollider2D>().enabled = false;
		gameObject.GetComponent<Text>().text = "";
		switch(GameObject.Find("Manager").GetComponent<Manager>().speed){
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
		
	/// <summary>
	/// Adds one character each time SumTime passes interval. SumTime is zeroed rather than reduced,
	/// so at most one character appears per frame: at 60 fps even a 0.01 s interval yields one
	/// character every 0.0167 s.
	/// </summary>
	void Update () {
		if(start && length <= text.Length){
			SumTime += Time.deltaTime;
			if(SumTime > interval){
				if(text.Length > length){
					display += text.Substring(length, 1);	
				}
				length += 1;
				SumTime = 0f;
				gameObject.GetComponent<Text>().text = display;
			}
		}
		// For a 6-character line this fires when length reaches 6. Clearing start stops it from
		// running again for that line.
		if(length == text.Length && start){
			linebreak.SendMessage("on");
			this.GetComponent<BoxCollider2D>().enabled = true;
			start = false;
			se.SendMessage("Stop");
		}
	}
	
	/// <summary>
	/// Clears the typed text so the next line starts from its first character, while the window
	/// stays open.
	/// </summary>
	void reset(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text>().text = "";
	}
	
	void open(){
		window.SendMessage("open");
		canvas.SendMessage("open");
		SendMessage("Text");
		se.SendMessage("Play");
	}
	
	/// <summary>
	/// Unlike reset, this also disables the collider and hides the window and canvas.
	/// </summary>
	void close(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text>().text = "";
		this.GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
	}
	
	void Text(){
		switch(turn){
			case 1:
			text = "やあやあ\nまたせたね。";
			turn = turn + 1;
			break;
			
			case 2:
			text = "よっこらせ";
			turn = turn + 1;
			break;
			
			case 3:
			text = "きみが今回の\nとりひき相手\nだな。";
			turn = turn + 1;
			break;
			
			case 4:
			text = "さっそくだが";
			turn = turn + 1;
			break;
			
			case 5:
			text = "れいのモノを\nみせてくれ\nないか。";
			turn = turn + 1;
			break;
			
			case 6:
			text = "おお　これが\nかの名手による\n一品・・";
			turn = turn + 1;
			break;
			
			case 7:
			text = "な、なんだ\nいったい・・";
			turn = turn + 1;
			break;
			
			case 8:
			text = "じしんか・・\nおさまったな。";
			turn = turn + 1;
			break;
			
			case 9:
			text = "では きを\nとりなおして";
			turn = turn + 1;
			break;
			
			case 10:
			text = "なんなんだ\n今のは！";
			turn = turn + 1;
			break;
			
			case 11:
			text = "そのつぼに\nさわろうと\nすると";
			turn = turn + 1;
			break;
			
			case 12:
			text = "おかしなことが\nおこる！";
			turn = turn + 1;
			break;
			
			case 13:
			text = "こんなことでは\nとりひきは\nできないぞ！";
			turn = turn + 1;
			break;
			
			case 14:
			text = "ああ、\nしっぱいしたこと\nは わかってる";
			turn = turn + 1;
			break;
			
			case 15:
			text = "あのつぼは\nいわくつきでな";
			turn = turn + 1;
			break;
			
			case 16:
			text = "手にいれたは\nいいが どうにも\nてをつけられん";
			turn = turn + 1;
			break;
			
			case 17:
			text = "そこで どんな\nにんむもこなす\nと うわさの";
			turn = turn + 1;
			break;
			
			case 18:
			text = "おまえを\nやとったんだ。";
			turn = turn + 1;
			break;
			
			case 19:
			text = "どうやっても\nこのとりひきを";
			turn = turn + 1;
			break;
			
			case 20:
			text = "せいこうさせて\nほしい";
			turn = turn + 1;
			break;
			
			case 21:
			text = "時間はいくら\nかかってもいい";
			turn = turn + 1;
			break;
			
			case 22:
			text = "たのんだぞ。";
			turn = turn + 1;
			break;
		}
		// At speed 0 the full line appears at once and is clickable immediately; at any other
		// speed Update types it.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<Text>().text = text;
			linebreak.SendMessage("on");
			this.GetComponent<BoxCollider2D>().enabled = true;
		} else{
			start = true;
			se.SendMessage("Play");
		}
	}
	
	void OnMouseDown(){
		this.GetComponent<BoxCollider2D>().enabled = false;
		linebreak.SendMessage("off");
		switch(turn){
			case 1:
			SendMessage("reset");
			SendMessage("close");
			break;
			
			case 2:
			SendMessage("reset");
			// The 0.15 s delay leaves the box briefly empty between lines.
			Invoke("Text", 0.15f);
			break;
			
			case 3:
			SendMessage("reset");
			event1.SendMessage("event1_3");
			SendMessage("close");
			break;
			
			case 4:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 5:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 6:
			SendMessage("reset");
			event1.SendMessage("event1_6");
			SendMessage("close");
			break;
			
			// There is no reset here because close clears the same fields.
			case 7:
			event1.SendMessage("event1_10");
			SendMessage("close");
			break;
			
			case 8:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 9:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 10:
			event1.SendMessage("event1_14");
			SendMessage("close");
			break;
			
			case 11:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 12:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 13:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 14:
			event1.SendMessage("event1_22");
			SendMessage("close");
			break;
			
			case 15:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 16:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 17:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 18:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 19:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 20:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 21:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 22:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
			
			case 23:
			SendMessage("close");
			event1.SendMessage("event1_29");
			break;
			
			default:
			SendMessage("close");
			break;
		}
	}
}
