/*
 * Types the poster's two lines into a UI Text one character at a time and then offers a yes/no
 * choice. open shows the window, starts the line for the current turn and sends killhim_back to
 * the killhim object. Clicking the first finished line calls next, which raises turn and types at
 * once. Clicking the second schedules part_time, which opens window2, the yes and no buttons and
 * the tutorial object. close, sent by a yes/no button, resets the dialog and hands input back
 * through the Manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class poster_text : MonoBehaviour
{
	public GameObject linebreak;
	public float SumTime;
	public float interval;
	public string text;
	public string display = string.Empty;
	public int length;
	public bool start;
	public int turn = 1;
	public int pattern = 1;
	public string type = "next";
	public GameObject window;
	public GameObject window2;
	public GameObject canvas;
	public GameObject canvas2;
	public GameObject yes;
	public GameObject no;
	public GameObject tutorial;
	public GameObject killhim;

	void Awake (){
		GetComponent<BoxCollider2D>().enabled = false;
		gameObject.GetComponent<Text> ().text = string.Empty;
		// Kept hidden until part_time shows it together with the choice.
		tutorial.GetComponent<SpriteRenderer>().enabled = false;
		// Speed n from 1 to 10 gives n × 0.01 s per character; any other value keeps the
		// serialized interval.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().speed) 
		{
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

	void Update () 
	{
		// For a 9-character line, one character is added for each length from 0 to 8. When length
		// reaches 9, the completion check below ends typing in that same frame.
		if (start == true && length <= text.Length) 
		{
			SumTime += Time.deltaTime;
			if (SumTime > interval) 
			{
				if ((text.Length) > length) 
				{
					display += text.Substring (length, 1);
				}
				length += 1;
				SumTime = 0;
				gameObject.GetComponent<Text> ().text = display;
			}
		}
		if (length == text.Length && start == true) 
		{
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
		}
	}

	void open () 
	{	
		window.SendMessage("open");
		canvas.SendMessage("open");
		this.SendMessage ("Text");
		killhim.SendMessage ("killhim_back");
	}

	void next () 
	{
		length = 0; 
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		GetComponent<BoxCollider2D>().enabled = false;
		linebreak.SendMessage ("off");
		// Unlike next in ghost_port_text, Text is called at once here, after turn has been raised.
		turn += 1;
		this.SendMessage ("Text");
	}

	void close () 
	{
		length = 0; 
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		type = "next";
		turn = 1;
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		// Restores the Manager state that poster's OnMouseDown cleared, so the scene accepts
		// clicks again.
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "poster";
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}

	void part_time () 
	{	
		// In android mode the choice window is scaled up to 1.5 times and moved to local position
		// (0.87, -0.81).
		if (GameObject.Find("Manager").GetComponent<Manager>().mode=="android") { window2.transform.localScale = new Vector3 (1.5f,1.5f,1f); window2.transform.localPosition = new Vector3 (0.87f,-0.81f,0f); }
		linebreak.SendMessage ("off");
		window2.SetActive (true);
		window2.SendMessage("open");
		canvas2.SendMessage("open");
		yes.SendMessage ("open");
		no.SendMessage ("open");
		tutorial.SendMessage ("open");
		tutorial.GetComponent<SpriteRenderer>().enabled = true;
	}

	void Text () 
	{	
		switch (turn)
		{
		case 1:
			text = "求人の\nはりがみだ。";
			type = "next";
			break;
		case 2:
			text = "アルバイトを\nする？";
			// After this line, the next click leads to the yes/no choice instead of another line.
			type = "part_time";
			break;
		}
			if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) 
			{
				gameObject.GetComponent<Text> ().text = text;
				linebreak.SendMessage ("on");
				GetComponent<BoxCollider2D> ().enabled = true;
			} 
			else 
			{
				start = true;	
			}
	}
	
	void OnMouseDown ()
	{
		switch (type)
		{
		case "next" :
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case "close" :
			Invoke ("close", 0.15f); 
			break;
		case "part_time" :
			Invoke ("part_time", 0.15f);
			break;
		}
	}
}
