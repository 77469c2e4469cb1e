/*
 * Shows this object's Text in Awake only when restrant_menu is 1, 2, 4, 6, 10 or 12, the same set
 * pudding checks, and hides it for any other value.
 */
using UnityEngine;
using UnityEngine.UI;

public class pudding_G : MonoBehaviour {

	void Awake () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 1 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 2 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 4 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 6 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 10 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 12) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text> ().enabled = false;
		}
	}
}
