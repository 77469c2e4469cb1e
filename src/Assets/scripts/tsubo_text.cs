/*
 * Runs the pot dialogue box. open shows the window, item image and canvases and writes the line
 * for the current turn; each click then advances by turn. turn selects one of five fixed lines,
 * and tsubo_yes sets it to 4 or 5 before calling reset and Text. close puts turn back to 1, hides
 * everything, moves the text home, and 0.15 s later sets Manager.menu and clickable to true.
 */
using UnityEngine;
using UnityEngine.UI;  // Textを使うため

public class tsubo_text : MonoBehaviour
{
    public GameObject linebreak;

    public float      SumTime;
    public float      interval;

    public string     display = string.Empty;
    public string     text;
    public int        length;
    public bool       start;
    /// <summary>
    /// 1 is the opening line. 2 or 3 lead to the yes/no choice. 4 and 5 are messages that close the
    /// box on the next click.
    /// </summary>
    public int        turn = 1;

    public string     text1 = "\n";
    public string     text2 = string.Empty;

        public GameObject window;
        public GameObject canvas;
        public GameObject item_image;
        public GameObject item_canvas;

        public GameObject item_window2;
	public GameObject tsubo_canvas2;
        public GameObject tsubo_yes;
	public GameObject tsubo_no;

	void Awake () {

		GetComponent<BoxCollider2D>().enabled = false;
		gameObject.GetComponent<Text>().text = string.Empty;
	}

	void reset () {
		gameObject.GetComponent<Text>().text = string.Empty;
	}

	void open () {
         	window.SendMessage("open");
		item_image.SendMessage("open");
		item_canvas.SendMessage("open");
		canvas.SendMessage("open");

		SendMessage("Text");

		GetComponent<BoxCollider2D>().enabled = true;

	}

	void close () {
		length = 0;
		display = string.Empty;
		turn = 1;
		gameObject.GetComponent<Text>().text = string.Empty;
		GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		item_image.SendMessage("close");
		item_canvas.SendMessage("close");

		transform.localPosition = new Vector3(-20.4f, -10f, 0f);
		// The short delay keeps the click that closed the box from also reaching the newly
		// re-enabled menu.
		Invoke("clickable",0.15f);
	}

	void clickable() {
	GameObject.Find ("Manager").GetComponent<Manager>().menu = true;
	GameObject.Find ("Manager").GetComponent<Manager>().clickable = true; 
	}

	/// <summary>
	/// Any turn outside 1–5 leaves the current text unchanged, but start is still set to true.
	/// </summary>
	void Text () {
	  switch (turn){
	     case 1: gameObject.GetComponent<Text>().text = "今回の取引で\nわたすつぼだ。";
	linebreak.SendMessage("on");

	break;

  	case 2: gameObject.GetComponent<Text>().text = "ゴーストを\nとりつかせる？";
	linebreak.SendMessage("on");
	break;

  	case 3: gameObject.GetComponent<Text>().text = "ゴーストを\nもどす？";
	linebreak.SendMessage("on");
	break;

  	case 4: gameObject.GetComponent<Text>().text = "とりつかせる\n相手がいない。";
	linebreak.SendMessage("on");
	break;

  	case 5: gameObject.GetComponent<Text>().text = "ゴーストは\nつぼにいない。";
	linebreak.SendMessage("on");
	break;
	}
	start = true;

	}
		
	void OnMouseDown(){
	GetComponent<BoxCollider2D>().enabled = false;
	linebreak.SendMessage("off");
	  switch (turn){

	    case 1:
	    // With story at 3 or below, the first click just closes the box. Otherwise the text moves
	    // up to y 25.6, the item image hides, and the next line shows 0.01 s later. The turn is
	    // set synchronously before that Invoke runs, so Text sees turn 3 when killhim equals ghost
	    // and 2 otherwise.
	    if (GameObject.Find("Manager").GetComponent<Manager>().story <= 3) { base.SendMessage("close"); } else { base.SendMessage("reset");
				GetComponent<BoxCollider2D>().enabled = true;
				item_image.SendMessage("close");
				item_canvas.SendMessage("close");
				transform.localPosition = new Vector3 (-20.4f, 25.6f, 0f);
				Invoke ("Text", 0.01f);
	      if (GameObject.Find("Manager").GetComponent<Manager>().killhim == GameObject.Find("Manager") .GetComponent<Manager>().ghost){
		turn=3; } else { turn=2; }}
	    break;

	    // The collider was disabled at the top of this method and stays off, so the text can't be
	    // clicked while the yes/no buttons are active. tsubo_yes re-enables it when it shows a
	    // message.
	    case 2: item_window2.SendMessage("open");
		tsubo_canvas2.SendMessage ("open");
	        tsubo_yes.SendMessage ("on");
		tsubo_no.SendMessage ("on");
	    break;

	    case 3: item_window2.SendMessage("open");
		tsubo_canvas2.SendMessage ("open");
	        tsubo_yes.SendMessage ("on");
		tsubo_no.SendMessage ("on");
	    break;

	    // Message turns and any unknown turn just close the box.
	    case 4: base.SendMessage("close");
		break;

	    case 5: base.SendMessage("close");
	    break;

		default: base.SendMessage( "close" ); break;

	  }
	}
}
