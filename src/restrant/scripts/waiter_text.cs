/*
 * Types one of five fixed lines into a UI Text one character at a time, then lets the waiter
 * window be clicked. Text through Text5 choose the line and schedule speed. speed either shows the
 * line whole or sets start so Update reveals it. close clears the line before the next one.
 */
using UnityEngine;
using UnityEngine.UI;

public class waiter_text : MonoBehaviour {

  public GameObject linebreak,se;
  public float SumTime;

  public float interval = 0.05f;

	public string text1 = "いらっしゃい\nませ。";

	public string text2 = "メニューを\nどうぞ。";

	public string text3 = "かしこまり\nました。";

	public string text4 = "おまたせ\nしました。";

	public string text5 = "おかねが\n足りない。";

 public string display = string.Empty;
 public string text;
 public int length;
 public bool start;
 public GameObject waiter_window;

  void Awake (){
		this.gameObject.GetComponent<Text>().text = string.Empty;
		// Speed 1 to 10 becomes speed × 0.01 seconds per character, so 4 gives 0.04. Any other
		// value keeps the 0.05 default.
		switch (GameObject.Find("Manager").GetComponent<Manager>().speed){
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
			interval = 0.10f;
			break;
		}
	}
	
	
	void Text (){
		base.Invoke ("speed", 0.01f);
    text = text1;
	}

	void Text2 (){
    text = text2;
		length = 0;
    // The second line follows the first in the same window, so reset clears the shown text and
    // line-break marker before typing restarts 0.15 seconds later.
    base.Invoke ("reset", 0f);
    base.Invoke ("speed", 0.15f);
	}

	void Text3 (){
		base.Invoke ("speed", 0.01f);
    text = text3;
		length = 0;
	}

	void Text4 (){
		base.Invoke ("speed", 0.01f);
    text = text4;
		length = 0;
	}

	void Text5 (){
		base.Invoke ("speed", 0.01f);
    text = text5;
		length = 0;
	}

	void reset () {
		display = string.Empty;
		linebreak.SendMessage ("off");
	}

	void speed () {
		// Speed 0 skips typing: the full line appears at once and the window becomes clickable.
		if (GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<Text> ().text = text;
      linebreak.SendMessage("on");
			se.SendMessage("speed0");
			waiter_window.SendMessage("click_on");
		}	else {
			start = true;
			se.SendMessage("Play");
		}
	}

  void Update (){
    if (start && length <= text.Length) {
      SumTime+=Time.deltaTime;
      if (SumTime > interval) {
        if (text.Length > length) {
          display += text.Substring(length, 1);
        }
				length++;
				SumTime=0f;
        gameObject.GetComponent<Text> ().text = display;
      }
		}	
		// For a two-character line, the second tick appends it and length reaches 2. This block
		// then ends typing in that same frame, before length can pass the end.
		if (length==text.Length && start){
			waiter_window.SendMessage("click_on");
			linebreak.SendMessage("on");
			start=false;
			se.SendMessage("Stop");
		}	
	}

	void close () {
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
	}
}
