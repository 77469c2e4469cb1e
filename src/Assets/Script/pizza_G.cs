/*
 * Shows this object's Text in Awake only for restrant_menu values 7 to 12, the range pizza uses,
 * and otherwise hides it. The check runs once and is not repeated later.
 */
using UnityEngine;
using UnityEngine.UI;

public class pizza_G : MonoBehaviour {

	void Awake () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 7|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 8|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 9 || GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 10|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 11|| GameObject.Find ("Manager").GetComponent<Manager> ().restrant_menu == 12) {
			GetComponent<Text> ().enabled = true;
		} else {
			GetComponent<Text> ().enabled = false;
		}
	}
}
