/*
 * Canvas hidden at Awake; open and close show or hide it and send on or off to Linebreak in step.
 */
using UnityEngine;

public class save_canvas1 : MonoBehaviour {
    public GameObject Linebreak;

	// Use this for initialization
	void Awake () {
        GetComponent<Canvas>().enabled = false;
	}

    void open()
    {
        GetComponent<Canvas>().enabled = true;
        Linebreak.SendMessage("on");
    }

    void close()
    {
        GetComponent<Canvas>().enabled = false;
        Linebreak.SendMessage("off");
    }
}
