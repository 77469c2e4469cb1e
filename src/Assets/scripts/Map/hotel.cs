/*
 * Hides this object's renderer on load and shows or hides it when sent on or off.
 */
using UnityEngine;

public class hotel : MonoBehaviour {

	void Awake () {
		this.GetComponent<Renderer>().enabled = false;
	}

	void on () {
		this.GetComponent<Renderer>().enabled = true;
	}

	void off () {
		this.GetComponent<Renderer>().enabled = false;
	}

}
