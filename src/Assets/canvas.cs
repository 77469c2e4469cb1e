/*
 * Hides the attached Canvas on Awake and shows or hides it on the open and close messages.
 */
using UnityEngine;

public class canvas : MonoBehaviour {
	void Awake() {
		GetComponent<Canvas> ().enabled = false;
	}
	void open() {
		GetComponent<Canvas> ().enabled = true;
	}
	void close() {
		GetComponent<Canvas> ().enabled = false;
	}
}
