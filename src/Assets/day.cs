/*
 * Copies Manager.day into this UI Text once, at Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class day: MonoBehaviour {
	// Use this for initialization
	void Start () {
		gameObject.GetComponent<Text>().text = "" + GameObject.Find("Manager").GetComponent<Manager>().day;
	}
}
