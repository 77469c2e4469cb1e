/*
 * Keeps this object's sprite in step with the Manager's time and switch_ values, choosing one of
 * four room sprites each frame. The object starts with its renderer off.
 */
using UnityEngine;

public class tel_killhim : MonoBehaviour {

	//プロパティをここに書く
	public Sprite room_day;
	public Sprite room_day_off;
	public Sprite room_night;
	public Sprite room_night_off;

	private void Awake(){
		// Only drawing is switched off here. Update keeps swapping sprites, so whatever turns the
		// renderer on later shows the current one.
		GetComponent<Renderer>().enabled = false;
	}
	private void Update () {
		// A time other than "day" or "night", or a switch_ other than "on" or "off", matches no
		// branch, so the last sprite stays.
		if(GameObject.Find("Manager").GetComponent<Manager>().time=="day" && GameObject.Find("Manager").GetComponent<Manager>().switch_ == "on"){
			GetComponent<SpriteRenderer>().sprite = room_day;
		}
		else if(GameObject.Find("Manager").GetComponent<Manager>().time=="day" && GameObject.Find("Manager").GetComponent<Manager>().switch_ == "off"){
			GetComponent<SpriteRenderer>().sprite = room_day_off;
		}
		else if(GameObject.Find("Manager").GetComponent<Manager>().time=="night" && GameObject.Find("Manager").GetComponent<Manager>().switch_ == "on"){
			GetComponent<SpriteRenderer>().sprite = room_night;
		}
		else if(GameObject.Find("Manager").GetComponent<Manager>().time=="night" && GameObject.Find("Manager").GetComponent<Manager>().switch_ == "off"){
			GetComponent<SpriteRenderer>().sprite = room_night_off;
		}
	}

}
