/*
 * Canvas that starts hidden at Awake, then shown by open and hidden by close.
 */
using UnityEngine;

public class save_canvas2 : MonoBehaviour {
	
	// Use this for initialization
	void Awake () {
        GetComponent<Canvas>().enabled = false;
	}

    void open()
    {
        GetComponent<Canvas>().enabled = true;
    }

    void close()
    {
        GetComponent<Canvas>().enabled = false;
    }
}
