/*
 * Typewriter display for a UI Text. Receiving Text sends reset, then shows the whole string at
 * once when the Manager's speed is 0, or sets start and plays se. Update then adds one character
 * each time the accumulated time passes interval, and when done clears start and stops se. option_
 * swaps in text2 and restarts.
 */
using UnityEngine;

public class option_text : MonoBehaviour {
	
	public float SumTime;
	public float interval;
	
	public int length;
	
	public string display = string.Empty;
	public string text = "この設定でよろしいですか？";
	public string text2 = "この設定でいいか？";
	
	public bool start;
	
	public GameObject se;
	
	private void Awake () {
		
		this.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		
	}
	
	void Update () {
	
		// Speed n from 1 to 10 gives n/100 seconds per character; any other value keeps the last
		// interval.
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
		
		if(start && length <= text.Length){
			
			SumTime += Time.deltaTime;
			
			if(SumTime > interval){
				
				// When length already equals the text length, nothing is appended and length still
				// steps past it.
				if(text.Length > length){
					display += text.Substring(length,1);
				}
				
				length ++;
				SumTime = 0f;
				
				this.gameObject.GetComponent<UnityEngine.UI.Text>().text = display;
				
			}
			
		}
		
		// This test is exact, so it fires on the frame when length reaches the text length.
		if(length == text.Length && start){
			
			start = false;
			
			se.SendMessage("Stop");
			
		}
	
	}
	//||
	void reset () {
		
		length = 0;
		display = string.Empty;
		this.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
		
	}
	//||
	void Text () {
		
		SendMessage("reset");
		
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0){
			
			this.gameObject.GetComponent<UnityEngine.UI.Text>().text = text;
			
		}else{
			
			start = true;
			se.SendMessage("Play");
			
		}
	
	}
	//||
	void option_ () {
		
		text = text2;
		SendMessage("Text");
		
	}
	
}
