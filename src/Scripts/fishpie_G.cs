/*
 * Shows or hides this object's Text once, in Awake, using the same restrant_menu values as fishpie
 * (1, 3, 4, 7, 9, 10); later changes to restrant_menu are not picked up.
 */
using UnityEngine;
using UnityEngine.UI;

public class fishpie_G : MonoBehaviour {
	void Awake(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 1 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 3 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 4 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 7 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 9 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 10) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text>().enabled = false;
		}
	}
}
