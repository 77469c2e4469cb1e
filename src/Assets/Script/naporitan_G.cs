/*
 * Shows this object's Text in Awake only when Manager.restrant_menu is 2, 5, 6, 8, 11 or 12, the
 * same set naporitan uses, and hides it for any other value.
 */
using UnityEngine;
using UnityEngine.UI;

public class naporitan_G : MonoBehaviour {

	void Awake () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 2|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 5|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 6|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 8 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 11|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 12) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text> ().enabled = false;
		}
	}
}
