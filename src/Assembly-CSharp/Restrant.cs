/*
 * On scene start, turns off Manager clicks and the menu, sets Manager.in_out to "in" and shows the
 * FadeOUT sprite; in "android" mode it also enlarges and moves the menu and money windows.
 */
using UnityEngine;

public class Restrant : MonoBehaviour {
	public GameObject menu_window;
	public GameObject money_window;
	
	void Awake () {
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
		GameObject.Find ("Manager").GetComponent<Manager>().in_out = "in";
		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer> ().enabled = true;

		// Any other mode leaves both windows at their existing scale and position.
		if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			menu_window.transform.localScale = new Vector3(1.5f, 1.5f, 1f);
			menu_window.transform.localPosition = new Vector3(-1.15f, 0.04f, 0);

			money_window.transform.localPosition = new Vector3(1.78f, -0.98f, 0);
		}
	}
}
