/*
 * Hides this object's renderer at load and shows or hides it on the open and close messages.
 */
using UnityEngine;

public class bed_window2 : MonoBehaviour {

	void Awake()
	{
		this.GetComponent<Renderer>().enabled = false;
	}
	void open(){
		this.GetComponent<Renderer>().enabled = true;
	}
	
	void close(){
		this.GetComponent<Renderer>().enabled = false;
	}
}
