/*
 * Keeps the shop menu canvas hidden from Awake, then shows or hides it together with the five item
 * entries and yameru by sending each "on" or "off". For the item entries, that message enables or
 * disables their colliders.
 */
using UnityEngine;

public class menu_canvas : MonoBehaviour {
	public GameObject anpan;
	public GameObject sandwitch;
	public GameObject hotdog;
	public GameObject crowassan;
	public GameObject chococorone;
	public GameObject yameru;

	void Awake () {
		GetComponent<Canvas> ().enabled = false;
	}
	void open () {
		GetComponent<Canvas> ().enabled = true;
		anpan.SendMessage ("on");
		sandwitch.SendMessage ("on");
		hotdog.SendMessage ("on");
		crowassan.SendMessage ("on");
		chococorone.SendMessage ("on");
		yameru.SendMessage ("on");
	}
	void close () {
		GetComponent<Canvas> ().enabled = false;
		anpan.SendMessage ("off");
		sandwitch.SendMessage ("off");
		hotdog.SendMessage ("off");
		crowassan.SendMessage ("off");
		chococorone.SendMessage ("off");
		yameru.SendMessage ("off");
	}
}
