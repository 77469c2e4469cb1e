/*
 * Sets up the day room scene. On load it records scene "room-day", time "day" and "in" on the
 * Manager, loads the menu scene additively and blocks input for 1.2 seconds. ON and OFF write
 * switch_ and choose the lit or unlit room sprite. A switch on Manager.killhim then advances the
 * story state and sets character sprites.
 */
using UnityEngine;

public class Room_day : MonoBehaviour {

	public Sprite room_day;
	public Sprite room_dayoff;
	public GameObject killhim_entrance;
	public GameObject killhim_bed;
	public Sprite killhim_ahead2;

	void Awake () {
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		Application.LoadLevelAdditive("menu");
		Invoke("clickable",1.2f);
		GameObject.Find("Manager").GetComponent<Manager>().scene="room-day";
		GameObject.Find("Manager").GetComponent<Manager>().time="day";
		GameObject.Find("Manager").GetComponent<Manager>().in_out="in";
		if(GameObject.Find("Manager").GetComponent<Manager>().switch_=="on"){
			SendMessage("ON");
		}else{
			SendMessage("OFF");
		}
		// "opening" moves straight to "tel" with no fade-out. "start" and any unlisted value
		// become "entrance" with the fade-out shown. "bed" and "balcony" keep their value.
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
		case"opening":
			GameObject.Find("Manager").GetComponent<Manager>().killhim="tel";
			break;
		case"start":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Manager").GetComponent<Manager>().killhim="entrance";
			this.killhim_entrance.GetComponent<SpriteRenderer>().sprite = killhim_ahead2;
			break;
		case"bed":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			this.killhim_bed.GetComponent<SpriteRenderer>().sprite=killhim_ahead2;
			break;
		case"balcony":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			break;
		default:
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Manager").GetComponent<Manager>().killhim="entrance";
			break;
		}
	}

	/// <summary>
	/// Invoked 1.2 seconds after Awake to restore input and the menu.
	/// </summary>
	void clickable(){
		GameObject.Find("Manager").GetComponent<Manager>().clickable=true;	
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}
	void ON(){
		GameObject.Find("Manager").GetComponent<Manager>().switch_="on";
		GetComponent<SpriteRenderer>().sprite = room_day;
	}
	void OFF(){	
		GameObject.Find("Manager").GetComponent<Manager>().switch_="off";
		GetComponent<SpriteRenderer>().sprite = room_dayoff;
	}
}
