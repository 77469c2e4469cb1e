/*
 * Sets up the night room scene. On load it records this scene, night and indoors on the shared
 * Manager, loads the menu scene additively and blocks input for 1.2 seconds. It follows
 * Manager.switch_ through ON or OFF, which swap between killhim and killhim_night and between the
 * lit and unlit room sprites. It then branches on Manager.killhim to show the fade-out and choose
 * which character sprite faces ahead.
 */
using UnityEngine;

public class RoomNight : MonoBehaviour {

	public Sprite room_night;
	public Sprite room_nightoff;
	public GameObject killhim;
	public GameObject killhim_night;
	public GameObject killhim_entrance;
	public GameObject killhim_bed;
	public GameObject killhim_bed_n;
	public GameObject killhim_entrance_n;
	public Sprite killhim_ahead2;
	public Sprite killhim_ahead2_n;

	/// <summary>
	/// Manager.menu and clickable are cleared first, so no input is accepted until the Invoke of
	/// clickable sets both back to true 1.2 seconds later.
	/// </summary>
	void Awake () {
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		Application.LoadLevelAdditive("menu");
		Invoke("clickable",1.2f);
		GameObject.Find("Manager").GetComponent<Manager>().scene="room-night";
		GameObject.Find("Manager").GetComponent<Manager>().time="night";
		GameObject.Find("Manager").GetComponent<Manager>().in_out="in";
		// These SetActive calls repeat what ON and OFF do; the SendMessage also writes switch_
		// back to the Manager and sets the room sprite.
		if(GameObject.Find("Manager").GetComponent<Manager>().switch_=="on"){
			killhim.SetActive(true);
			killhim_night.SetActive (false);
			SendMessage("ON");
		}else{
			killhim.SetActive(false);
			killhim_night.SetActive (true);
			SendMessage("OFF");
		}
		// Manager.killhim carries story state between scenes. "start" and any unlisted value
		// become "entrance", "tel" changes nothing, including the fade-out, and "bed", "balcony"
		// and "entrance" keep their value and only change sprites.
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
		case"start":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Manager").GetComponent<Manager>().killhim="entrance";
			this.killhim_entrance.GetComponent<SpriteRenderer>().sprite = killhim_ahead2;
			break;
		// With the light on, the ahead sprite goes on killhim_bed; with it off, the unlit variant
		// goes on killhim_bed_n.
		case"bed":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			if(GameObject.Find("Manager").GetComponent<Manager>().switch_=="on"){
			this.killhim_bed.GetComponent<SpriteRenderer>().sprite=killhim_ahead2;
			}else{
			this.killhim_bed_n.GetComponent<SpriteRenderer> ().sprite=killhim_ahead2_n;		
			}
			break;
		case"tel":
			
			break;
		case"balcony":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			break;
		case"entrance":
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			this.killhim_entrance_n.GetComponent<SpriteRenderer> ().sprite = killhim_ahead2_n;
			break;
		default:
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Manager").GetComponent<Manager>().killhim="entrance";
			break;
		}
	}

	/// <summary>
	/// Called by the Invoke in Awake to hand input and the menu back to the player.
	/// </summary>
	void clickable(){
		GameObject.Find("Manager").GetComponent<Manager>().clickable=true;	
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}
	void ON(){
		GameObject.Find("Manager").GetComponent<Manager>().switch_="on";
		killhim.SetActive(true);
		killhim_night.SetActive (false);
		GetComponent<SpriteRenderer>().sprite = room_night;
	}
	void OFF(){	
		GameObject.Find("Manager").GetComponent<Manager>().switch_="off";
		killhim.SetActive(false);
		killhim_night.SetActive (true);
		GetComponent<SpriteRenderer>().sprite = room_nightoff;
	}
}
