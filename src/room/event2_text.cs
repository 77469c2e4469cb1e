/*
 * Types the ghost's numbered dialogue into a UI Text character by character and advances it on
 * clicks, in step with the event2 cutscene. open shows the window and loads a line through Text.
 * Update types the line at the pace set from Manager.speed, then makes the box clickable.
 * OnMouseDown either loads the next line after 0.15 s or closes the box and messages event2 to run
 * its next timed step. event2 and event2_ghost also write turn, setting 100 or 26 to choose which
 * line opens next.
 */
using UnityEngine;
using UnityEngine.UI;

public class event2_text : MonoBehaviour {
	
	public GameObject linebreak;
	public float SumTime;
	public float interval;
	public string display = "";
	public string text;
	public int length;
	public bool start;
	/// <summary>
	/// Next line to load. Text increments it, so while line N shows turn is N + 1. The value 100
	/// selects a fixed reminder line that never advances.
	/// </summary>
	public int turn = 1;
	public string text1 = "\n";
	public string text2 = "";
	
	public GameObject window;
	public GameObject canvas;
	public GameObject yoku;
	public GameObject se;
	public GameObject event2;
	
	/// <summary>
	/// Speeds 1 to 10 give 0.01 to 0.1 s per character. Speed 0 matches no case; Text handles it by
	/// showing the line whole.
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
	/// Types one character per interval and at most one per frame, because SumTime is zeroed rather
	/// than reduced. A 12-character line at 0.05 s takes about 0.6 s, plus frame overshoot.
	/// </summary>
	void Update () {
		if(start && length <= text.Length){
			SumTime += Time.deltaTime;
			if(SumTime > interval){
				// Keeps Substring in range once length has reached the end.
				if(text.Length > length){
					display += text.Substring(length, 1);	
				}
				length += 1;
				SumTime = 0f;
				gameObject.GetComponent<Text>().text = display;
			}
		}
		// Once the line is complete, the box becomes clickable, the marker shows and the sound
		// stops. Clearing start makes this run once per line.
		if(length == text.Length && start){
			linebreak.SendMessage("on");
			this.GetComponent<BoxCollider2D>().enabled = true;
			start = false;
			se.SendMessage("Stop");
		}
	}
	
	/// <summary>
	/// Clears the typed text between lines but keeps the window open. close does the same clearing,
	/// and also disables the collider and hides the window and canvas.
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
	
	void close(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text>().text = "";
		this.GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
	}
	
	/// <summary>
	/// Lines are keyed by turn; a turn with no case keeps the previous text.
	/// </summary>
	void Text(){
		switch(turn){
			case 1:
			text = "ちっ\nみつかったか\nまぁいいけどよ";
			turn = turn + 1;
			break;
						
			case 2:
			text = "おれは その\nつぼにすみついた\n ゆうれい だ。";
			turn = turn + 1;
			break;
						
			case 3:
			text = "かっこよくいうと\nゴーストだな";
			turn = turn + 1;
			break;
						
			case 4:
			text = "そんなかんじで\nよろしく。";
			turn = turn + 1;
			break;
						
			case 5:
			text = "え？ つぼから\nでていってくれ\nって？";
			turn = turn + 1;
			break;
						
			case 6:
			text = "やなこった。";
			turn = turn + 1;
			break;
						
			case 7:
			text = "つぼの中で\nきもちよ～く\nねてたのによぉ";
			turn = turn + 1;
			break;
						
			case 8:
			text = "いつのまにか\nどっかにはこばれ\nちまって";
			turn = turn + 1;
			break;
						
			case 9:
			text = "たまったもん\nじゃねぇってん\nだよなぁ？";
			turn = turn + 1;
			break;
						
			case 10:
			text = "ん～でもまぁ、";
			turn = turn + 1;
			break;
						
			case 11:
			text = "おれをまんぞく\nさせてくれる\nっていうなら";
			turn = turn + 1;
			break;
						
			case 12:
			text = "じょーぶつして\nやらんことも\nないかなぁ";
			turn = turn + 1;
			break;
						
			case 13:
			text = "ゆーれい\nってのはさ、\nなんかしら";
			turn = turn + 1;
			break;
						
			case 14:
			text = "この世に\nみれんがある\nわけよ。";
			turn = turn + 1;
			break;
						
			case 15:
			text = "そこをあんたが\nがんばって\nくれれば";
			turn = turn + 1;
			break;
						
			case 16:
			text = "じょーぶつできる\nかもしんねぇ\nじゃん？";
			turn = turn + 1;
			break;
						
			case 17:
			text = "ん～･･\nそうだなぁ。";
			turn = turn + 1;
			break;
						
			case 18:
			text = "まずは‥\nはらいっぱいに\nなりたい！";
			turn = turn + 1;
			break;
						
			case 19:
			text = "‥‥ゆーれい\nだからくえねぇ\nだろってか？";
			turn = turn + 1;
			break;
						
			case 20:
			text = "いいか？\nようするにだ。";
			turn = turn + 1;
			break;
						
			case 21:
			text = "おれがあんたに\nとりついて";
			turn = turn + 1;
			break;
						
			case 22:
			text = "あんたがメシを\nくえばいいんだ。";
			turn = turn + 1;
			break;
						
			case 23:
			text = "そうすりゃおれも\nくったきになる\nってわけよ";
			turn = turn + 1;
			break;
						
			case 24:
			text = "まっ\nものはためしだ。";
			turn = turn + 1;
			break;
						
			case 25:
			text = "つぼを\nじゅんびしな。";
			turn = turn + 1;
			break;
						
			case 26:
			text = "そうだ。\nこれであんたに\nとりつけた";
			turn = turn + 1;
			break;
						
			case 27:
			text = "それじゃぁ\nレストランへ\nいくぞっ！";
			turn = turn + 1;
			break;
						
			case 28:
			text = "・・・・\nあんたさー、";
			turn = turn + 1;
			break;
			
			case 29:
			text = "　がないタイプ？";
			turn = turn + 1;
			break;
						
			case 30:
			text = "ぜんぜん\nくったきが\nしねぇんだけど";
			turn = turn + 1;
			break;
						
			case 31:
			text = "おれは死んでから\nなんもくって\nねぇんだから";
			turn = turn + 1;
			break;
						
			case 32:
			text = "たべるしあわせ\nを味わいたい\nわけよ！";
			turn = turn + 1;
			break;
						
			case 33:
			text = "とにかく、\nあんたじゃダメ\nだな。";
			turn = turn + 1;
			break;
						
			case 34:
			text = "とりつかせたい\nヤツのそばに\nきたら";
			turn = turn + 1;
			break;
						
			case 35:
			text = "さっきみたいに\nつぼをつかえ";
			turn = turn + 1;
			break;
						
			case 36:
			text = "それじゃ、\nあとは\nたのんだぞー";
			turn = turn + 1;
			break;
			
			// Case 100 leaves turn at 100, so the ghost can be clicked for this line any number of
			// times.
			case 100:
			text = "つぼを\nじゅんびしな。";
			break;
		}
		// At speed 0 the whole line appears at once and clicking is enabled immediately; any other
		// speed starts the typing in Update.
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
			Invoke("Text", 0.15f);
			break;
						
			case 3:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 4:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 5:
			SendMessage("close");
			event2.SendMessage("event2_3");
			break;
						
			case 6:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 7:
			SendMessage("reset");
			Invoke("Text", 0.15f);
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
			SendMessage("close");
			event2.SendMessage("event2_6");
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
			SendMessage("reset");
			Invoke("Text", 0.15f);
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
			SendMessage("close");
			event2.SendMessage("event2_8");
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
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 24:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 25:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 26:
			SendMessage("close");
			event2.SendMessage("event2_10");
			break;
						
			case 27:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 28:
			SendMessage("close");
			event2.SendMessage("event2_13");
			break;
						
			case 29:
			SendMessage("reset");
			Invoke("yoku_", 0.15f);
			Invoke("Text", 0.15f);
			break;
						
			case 30:
			yoku.GetComponent<Renderer>().enabled = false;
			GetComponent<RectTransform>().localPosition = new Vector3(4.999998f, -1f, 0f);
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 31:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 32:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 33:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 34:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 35:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 36:
			SendMessage("reset");
			Invoke("Text", 0.15f);
			break;
						
			case 37:
			SendMessage("close");
			event2.SendMessage("event2_19");
			break;
						
			// Closing the reminder line hands back to event2_10_, which makes the ghost clickable
			// again.
			case 100:
			SendMessage("close");
			event2.SendMessage("event2_10_");
			break;
						
			default:
			SendMessage("close");
			break;
		}
	}
	
	void yoku_(){
		GetComponent<RectTransform>().localPosition = new Vector3(14f, -1f, 0f);
		yoku.GetComponent<Renderer>().enabled = true;
	}
}
