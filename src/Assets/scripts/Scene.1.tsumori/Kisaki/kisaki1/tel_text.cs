/*
 * Types a two-step phone exchange into a UI Text one character at a time and moves through it on
 * clicks. open shows the window and canvas and sends Text, which picks the line for the current
 * turn. Update then appends characters at the Manager's speed, shows the linebreak marker and
 * enables the collider. A click on turn 1 clears the text and shows volume and ok. A click on turn
 * 2 runs close, which after 0.3 s sets killhim to "tel" and gives clicks and the menu back to the
 * Manager.
 */
using UnityEngine;

public class tel_text : MonoBehaviour {
	
	//プロパティをここに書く
	public GameObject linebreak;
	public string display = string.Empty; 	// 表示している文字列
	public float SumTime; 				 // 経過時間
	public float interval; 				 // 文字の表示間隔
	public string text;
	public int length;
	public bool start;
	public int turn = 1;
	public GameObject TEL;
	public GameObject window;
	public GameObject canvas;
	public GameObject se;
	public GameObject volume;
	public GameObject killhim_tel;
	public GameObject ok;
	
	private void Awake(){
		// The collider stays off until a line finishes, so a click cannot advance the exchange
		// while it is still typing.
		this.GetComponent<BoxCollider2D>().enabled = false;
		this.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
	}
	private void Update () {
		// Each speed step adds 0.01 s per character; for example, speed 4 gives 0.04 s. Speed 0,
		// or any value outside 1 to 10, leaves interval as it was.
		switch(GameObject.Find("Manager").GetComponent<Manager>().speed){
			case 1: interval = 0.01f;break;
			case 2: interval = 0.02f;break;
			case 3: interval = 0.03f;break;
			case 4: interval = 0.04f;break;
			case 5: interval = 0.05f;break;
			case 6: interval = 0.06f;break;
			case 7: interval = 0.07f;break;
			case 8: interval = 0.08f;break;
			case 9: interval = 0.09f;break;
			case 10: interval = 0.1f;break;
		}
		if(this.start == true && this.length <= this.text.Length){
			this.SumTime += Time.deltaTime;
			// At most one character is added per frame, so an interval shorter than the frame time
			// still gives one character per frame.
			if( this.SumTime > this.interval ){
				if( this.text.Length > this.length ) {
					this.display += this.text.Substring(this.length, 1);
				}
				this.length++;
				this.SumTime = 0;
				this.gameObject.GetComponent<UnityEngine.UI.Text>().text = this.display;
			}
		}
		// length reaches text.Length in the same frame the last character is added, so this block
		// runs then and clears start, which keeps length from passing the end.
		if(length == text.Length && start){
			linebreak.SendMessage("on");
			this.GetComponent<BoxCollider2D>().enabled = true;
			start = false;
			se.SendMessage("Stop");
		}
	}
	
	private void reset(){
		this.length = 0;
		this.display = string.Empty;
		this.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;	
	}
	
	private void open(){
		window.SendMessage("open");
		canvas.SendMessage("open");
		SendMessage("Text");
		se.SendMessage("Play");
	}
	
	private void close(){
		this.length = 0;
		this.display = string.Empty;
		this.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		this.GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		Invoke("close2",0.3f);
	}
	
	private void close2(){
		GetComponent<AudioSource>().Play();
		killhim_tel.GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "tel";
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}
	
	private void Text(){
		switch(turn){
			case 1:
				text = "なんの用だ？";
				turn = 1;
				break;
			case 2:
				text = "用はそれだけか\nしっかりやれよ。";
				turn = 2;
				break;
		}
		// At speed 0 the whole line appears at once and start stays false, so Update types
		// nothing.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed==0){
			this.gameObject.GetComponent<UnityEngine.UI.Text>().text = this.text;
			linebreak.SendMessage("on");
			se.SendMessage("speed0");
			this.GetComponent<BoxCollider2D>().enabled = true;
		}
		else{
			this.start = true;
			se.SendMessage("Play");
		}
	}
	
	private void OnMouseDown(){
		this.GetComponent<BoxCollider2D>().enabled = false;
		linebreak.SendMessage("off");
		switch(turn){
			case 1:
				SendMessage("reset");
				volume.SetActive (true);
				ok.SendMessage ("open");
				turn = 2;
				if(GameObject.Find ("Manager").GetComponent<Manager>().mode=="android"){
					TEL.transform.localScale = new Vector3(1.5f,1.5f,1);
					TEL.transform.localPosition = new Vector3(0.87f,-0.66f,0);
				}
				break;
			case 2:
				SendMessage("close");
				turn = 1;
				break;
		}
	}

}
