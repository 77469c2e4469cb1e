/*
 * Keeps the canvas hidden at load, shows it on open and hides it on close.
 */
using UnityEngine;

public class bed_canvas2: MonoBehaviour{

	void Awake()
	{
		GetComponent<Canvas>().enabled = false;
	}
	void open(){
		GetComponent<Canvas>().enabled = true;
	}

	void close(){
		GetComponent<Canvas>().enabled = false;
	}
}
