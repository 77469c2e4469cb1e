/*
 * Sets up the night port scene: on wake it locks input and the menu, loads the menu scene
 * additively, shows the fade sprite and stores scene, time, in/out and position in the Manager,
 * then unlocks both 1.2 s later.
 */
using UnityEngine;

public class Port_night : MonoBehaviour {
	
	void Awake(){

		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		Application.LoadLevelAdditive ("menu");
		Invoke ("clickable",1.2f);

		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find ("Manager").GetComponent<Manager> ().scene = "port-night";

		GameObject.Find ("Manager").GetComponent<Manager> ().time = "night";
		
		GameObject.Find ("Manager").GetComponent<Manager> ().in_out = "out";

		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "port_right";

	}

	void clickable(){ 

		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;

	}
}
