/*
 * Shows or hides this object's Text once, in Awake, by the same rule as steak: it is visible only
 * when the Manager's restrant_menu is 1 through 6, and later changes to restrant_menu are not
 * picked up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class steak_G : MonoBehaviour {

	// Use this for initialization

	void Awake () {
		if (GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 1|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 2|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 3|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 4|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 5|| GameObject.Find ("Manager").GetComponent<Manager>().restrant_menu == 6) {
			GetComponent<Text>().enabled = true;
		}
		else {
			GetComponent<Text>().enabled = false;
		}
	}
	
}
