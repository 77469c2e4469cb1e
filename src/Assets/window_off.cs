using UnityEngine;

public class window_off : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Visible only while Manager.switch_ is "off", checked every frame.
		if(GameObject.Find("Manager").GetComponent<Manager>().switch_=="off"){
			GetComponent<Renderer> ().enabled = true;
		}else{
			GetComponent<Renderer> ().enabled = false;
		} 
	}
}
