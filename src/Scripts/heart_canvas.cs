/*
 * Shows the heart canvas only between open and close, and switches Linebreak on and off together
 * with it.
 */
using UnityEngine;

using UnityEngine.UI;





public class heart_canvas : MonoBehaviour

{

	public GameObject Linebreak;
	void Awake(){
		GetComponent<Canvas> ().enabled = false;
	}

	private void open(){
		GetComponent<Canvas> ().enabled = true;
		Linebreak.SendMessage ("on");
	}



	private void close(){
		GetComponent<Canvas> ().enabled = false;
		Linebreak.SendMessage ("off");
	}

}
