using UnityEngine;
using UnityEngine.UI;

public class trial_end_text : MonoBehaviour {
	public GameObject linebreak;
	public string display = "";
	public int turn = 1;
	public string type = "next";
	public float SumTime;
	public float interval;
	public string text;
	public int length;
	public bool start;
	public GameObject window, canvas;
	public GameObject Manager;

	void Awake(){
		GetComponent<BoxCollider2D> ().enabled = false;
		gameObject.GetComponent<Text>().text = "";
		// Speed 1 to 10 maps to speed times 0.01 s per character. Other values leave interval
		// unchanged, and speed 0 shows each line whole in Text.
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

	void Start () {
		Invoke ("open", 1.0f);
	}

	void Update () {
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
		// Fires in the same frame as the last reveal tick. For example, a 10-character line leaves
		// length at 10 after its tenth tick, and start then goes false.
		if (length == text.Length && start) {
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
		}
	}

	void open(){
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		SendMessage ("Text");
	}

	void next(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text> ().text = "";
		GetComponent<BoxCollider2D> ().enabled = false;
		linebreak.SendMessage ("off");
		// turn rises before the 0.15 s delay ends, so Text shows the next line.
		turn = turn + 1;
		Invoke ("Text", 0.15f);
	}	

	void close(){
		length = 0;
		display = "";
		gameObject.GetComponent<Text>().text ="";
		type = "next";
		turn = 1;
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
	}

	void Text(){
		switch (turn) {
		case 1:
			text = "体験版は\nここまでです！";
			break;
		case 2:
			text = "完成めざして\nがんばりますので\nおたのしみに！";
			break;
		case 3:
			text = "よろしければ\n感想やバグ報告\nおねがいします！";
			break;
		case 4:
			text = "さいごまでプレイ\nありがとう\nございました！";
			type = "end";
			break;		
		}
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<Text>().text = text; 
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D>().enabled = true;
		} else {
			start = true;
		}
	}

	void OnMouseDown(){
		switch (type) {
		case "next":
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case "close":
			Invoke ("close", 0.15f);
			break;
		case "end":
			Invoke ("close", 0.5f);
			Invoke ("end", 2.0f);
			break;
		}
	}

	void end(){
		Manager = GameObject.Find ("Manager");
		Destroy (Manager);
		Application.LoadLevel ("title");
	}
}
