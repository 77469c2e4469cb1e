/*
 * Shows or hides this object's Text once, in Awake, using the same restrant_menu values as
 * chocopafe (3, 5, 7, 8, 9, 11); later changes to restrant_menu are not picked up.
 */
using UnityEngine;
using UnityEngine.UI;

public class chocopafe_G : MonoBehaviour {
	void Awake(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 3 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 5 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 7 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 8 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 9 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 11) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text>().enabled = false;
		}
	}
}
