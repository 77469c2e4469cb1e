/*
 * Sprite that starts hidden and is shown or hidden by open and close.
 */
using UnityEngine;

public class bag2: MonoBehaviour {

    void Awake () {
		GetComponent<Renderer>().enabled=false;
    }

    void open () {
		GetComponent<Renderer>().enabled=true;
    }

	void close(){
		GetComponent<Renderer> ().enabled = false;
	}
}
