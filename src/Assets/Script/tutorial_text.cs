/*
 * Drives the tutorial speech box as a typewriter. Text picks the line for the current turn and
 * either shows it at once at speed 0 or sets start so that Update adds one character every
 * interval seconds; once the line is complete the linebreak marker appears and the box becomes
 * clickable. A click acts on type: next clears the box and loads the following turn, close shuts
 * the window and may hand input back, and window2 opens the yes/no window.
 */
using UnityEngine;

public class tutorial_text : MonoBehaviour {

	public GameObject tutorial;

	public GameObject linebreak;

	public float SumTime;
	
	public float interval;
	
	public string text;

	public int length;

	public bool start;

	public string motion = "motion";

	public GameObject window;

	public GameObject canvas;

	public GameObject window2;

	public GameObject canvas2;

	public GameObject yes;

	public GameObject no;

	public GameObject se;

	public GameObject killhim;

	public string display = string.Empty;

	/// <summary>
	/// Text bumps turn itself on lines that close, so the next open resumes on the following line;
	/// next bumps it too, before its delayed Text call fires.
	/// </summary>
	public int turn = 1;

	public int pattern = 1;

	public bool watasu;

	public GameObject allow_toHall;
	
	public GameObject allow_toKitchen;
	
	public GameObject allow_dish;
	
	public GameObject allow_sink;

	/*
	"next": 次のテキストへ移ります
	"close": テキストが閉まります
	"window2": テキストが閉まって、windowが開きます
	 */
	public string type = "next";

	void Awake() {
	
		GetComponent<BoxCollider2D>().enabled = false;

		GetComponent<UnityEngine.UI.Text>().text = string.Empty;

		// Speed 1 to 10 gives 0.01 to 0.10 s per character; speed 0 or any other value leaves
		// interval as set in the inspector, and Text handles speed 0 by showing the whole line.
		switch (GameObject.Find("Manager").GetComponent<Manager>().speed) {
		case(1):
			interval = 0.01f;
			break;
		case(2):
			interval = 0.02f;
			break;
		case(3):
			interval = 0.03f;
			break;
		case(4):
			interval = 0.04f;
			break;
		case(5):
			interval = 0.05f;
			break;
		case(6):
			interval = 0.06f;
			break;
		case(7):
			interval = 0.07f;
			break;
		case(8):
			interval = 0.08f;
			break;
		case(9):
			interval = 0.09f;
			break;
		case(10):
			interval = 0.10f;
			break;
		}
		
	}

	void Update(){
		
		if (start && length <= text.Length) {
			SumTime += Time.deltaTime;
			// Adds at most one character per frame, because SumTime resets to 0 instead of
			// subtracting interval; the text.Length check keeps Substring in range.
			if (SumTime > interval) {
				if(text.Length > length){
					display += text.Substring (length, 1);
				}
				++length;
				SumTime = 0;
				
				GetComponent<UnityEngine.UI.Text> ().text = display;
			}
		}

		// Fires once per line: clearing start stops both blocks until Text sets it again.
		if (length == text.Length && start) {

			linebreak.SendMessage("on");
			
			GetComponent<BoxCollider2D>().enabled = true;

			start = false;

			se.SendMessage("Stop");

			motion = "motion";
			
		}

	}

	

	void open(){

		window.SendMessage ("open");

		canvas.SendMessage ("open");

		SendMessage ("Text");

		se.SendMessage ("Play");

		killhim.SendMessage ("killhim_left");

	}

	void next(){

		length = 0;
		
		display = string.Empty;
		
		GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		
		GetComponent<BoxCollider2D> ().enabled = false;

		linebreak.SendMessage ("off");

		// The delayed call fires after the ++turn below, so Text sees the next turn.
		if (watasu == false) {			
			Invoke ("Text", 0.15f);						
		} 

		else if(watasu){		
			Invoke ("Watasu", 0.15f);
		}

		++turn;

	}

	void close(){

		watasu = false;

		motion = "motion";

		length = 0;
		
		display = string.Empty;
		
		GetComponent<UnityEngine.UI.Text> ().text = string.Empty;

		type = "next";

		linebreak.SendMessage ("off");
		
		GetComponent<BoxCollider2D>().enabled = false;
		
		window.SendMessage("close");
		
		canvas.SendMessage("close");



		if (tutorial.GetComponent<part_time_tutorial> ().turn != 8) {
			
			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
			
		}

	}

	void Text(){


		switch (turn) {

		case(1):

			text = "あー、\nキミにやって\nもらうのは";

			break;

		case(2):
		
			text = "ウェイターの\n仕事だ。";

			break;

		case(3):

			text = "まずはそこから\nホールへ\n行ってくれ。";
			
			allow_toHall.GetComponent<Renderer> ().enabled = true;

			++turn;

			type = "close";

			break;

		case(4):

			text = "そうしたら\nよんでるお客様\nのところへ";

			break;

		case(5):

			text = "行って、\n注文をきくんだ";

			++turn;

			type = "close";

			break;

		case(6):

			text = "それじゃあ\nここからキッチン\nにもどるんだ";
			
			allow_toKitchen.GetComponent<Renderer> ().enabled = true;
			
			++turn;

			type = "close";

			break;

		case(7):

			text = "料理ができたら\nここに\nおかれるから";
			
			allow_dish.GetComponent<Renderer> ().enabled = true;

			break;

		case(8):

			text = "注文をうけた\nお客様のところに\nはこんでくれ";

			++turn;

			type = "close";

			break;
			
		case(9):

			text = "そうだ\nそれでいい";

			break;

		case(10):

			text = "じゃあ\n次ににいくぞ。";
			
			++turn;
			
			type = "close";

			break;
			
		case(11):

			text = "こんどはお客様の\n皿をさげて\nもらう";

			break;

		case(12):

			text = "ホールへ\n向ってくれ";

			++turn;

			type = "close";

			break;

		case(13):

			text = "あいている皿を\nもってくる\nんだ。";

			++turn;

			type = "close";

			break;

		case(14):

			text = "皿はそこの\nシンクにいれて\nおいてくれ。";
			
			allow_sink.GetComponent<Renderer>().enabled = true;

			++turn;

			type = "close";

			break;

		case(15):

			text = "やることは\n以上だ。";

			break;

		case(16):

			text = "じっとしていても\n注文はふえない\nから";

			break;

		case(17):

			text = "常にキッチンと\nホールをうごき\nまわるようにな";

			break;

		case(18):

			text = "じゃ、\n本番にいくか？";

			++turn;

			type = "window2";
			
			break;

		case(19):

			text = "・・・・・・・\nチッ";

			++turn;

			type = "close";

			break;

		}

			
		// At speed 0 the line appears in full and the box is clickable at once; otherwise Update
		// types it out.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {

			GetComponent<UnityEngine.UI.Text> ().text = text;
			
			linebreak.SendMessage ("on");

			se.SendMessage ("speed0");
		
			GetComponent<BoxCollider2D> ().enabled = true;

		} else {
			
			start = true;

			se.SendMessage ("Play");
			
			motion = "talk";
			
		}

	}

	void OnMouseDown(){

		
		switch (type) {

		case "next":

			// The IsInvoking check keeps a double click from queuing next twice and skipping a
			// line.
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);

			break;

		case "close":

			Invoke ("close", 0.15f);

			// Closing while the tutorial component is on turn 7 also sends it tutorial8.
			if (tutorial.GetComponent<part_time_tutorial> ().tutorial) {

				int turn = tutorial.GetComponent<part_time_tutorial> ().turn;
				if (turn == 7) {

					tutorial.SendMessage("tutorial8");

				}
			}

			break;

		case "window2":

			this.GetComponent<BoxCollider2D>().enabled = false;

			// In android mode the yes/no window is scaled to 1.5 times and moved.
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){

				window2.transform.localScale = new Vector3(1.5f,1.5f,1f);
				
				window2.transform.localPosition = new Vector3(1.08f,-0.83f,0f);
				
			}
			
			window2.SendMessage("open");
			
			canvas2.SendMessage("open");
			
			yes.SendMessage("open");
			
			no.SendMessage("open");

			break;

		}

	}

}
