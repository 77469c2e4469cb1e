/*
 * Shows this object's Text only when the Manager object's restrant_menu is 1, 2, 7 or 8, checked
 * once in Awake, and hides it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class hotcake_G : MonoBehaviour {


	void Awake () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu==1|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu==2|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu==7|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu==8) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text> ().enabled = false;
		}
	}
}
