/*
 * Shows a second window whose renderer starts hidden. open reveals it, opens bakery_canvas2 and
 * sends "on" to x1, x2, x3 and yameru, while close hides only the renderer.
 */
using UnityEngine;

public class bakery_window2 : MonoBehaviour {
	public GameObject bakery_canvas2;
	public GameObject x1;
	public GameObject x2;
	public GameObject x3;
	public GameObject yameru;

	void Awake () {
		GetComponent<Renderer> ().enabled = false;
	}
	void open () {
		GetComponent<Renderer> ().enabled = true;
		bakery_canvas2.SendMessage ("open");
		x1.SendMessage ("on");
		x2.SendMessage ("on");
		x3.SendMessage ("on");
		yameru.SendMessage ("on");

	}
	void close () {
		GetComponent<Renderer> ().enabled = false;
	}
}
