/*
 * Each frame, writes Manager.money into this object's UI Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Money : MonoBehaviour {
	   
	void Update () {
		gameObject.GetComponent<Text>().text = "" + GameObject.Find("Manager").GetComponent<Manager>().money;
	}
}
