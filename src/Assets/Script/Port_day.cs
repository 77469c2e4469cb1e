/*
 * Sets up the daytime port scene: on wake it locks input and the menu, loads the menu scene
 * additively, shows the fade sprite and records scene, time, in/out and position in the shared
 * Manager. After 1.2 s, clickable either unlocks input or starts a timed ghost appearance whose
 * steps chain through Invoke.
 */
using UnityEngine;

public class Port_day : MonoBehaviour {

	public GameObject ghost;

	public GameObject ghost_text;

	public GameObject ghost_motion;

	void Awake(){

		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		Application.LoadLevelAdditive ("menu");
		Invoke ("clickable",1.2f);

		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find ("Manager").GetComponent<Manager> ().scene = "port-day";
		
		GameObject.Find ("Manager").GetComponent<Manager> ().time = "day";

		GameObject.Find ("Manager").GetComponent<Manager> ().in_out = "out";

		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "port_right";

	}

	void clickable(){

		// The ghost plays only when flag_int1 is 0, flag_bool1 is true and ghost is empty;
		// ghost_event6 sets flag_int1 to 1, so its rerun of clickable unlocks input instead of
		// replaying the ghost.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().flag_int1 == 0 
		    && GameObject.Find ("Manager").GetComponent<Manager> ().flag_bool1 
		    && GameObject.Find ("Manager").GetComponent<Manager> ().ghost == string.Empty) {

			Invoke("ghost_event1",2.2f);

		} else {

			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			
			GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;

		}

	}

	void ghost_event1(){

		ghost_motion.SendMessage ("Left");

		ghost.SendMessage ("fadein50_left");

		Invoke ("ghost_event2",0.7f);

	}

	void ghost_event2(){

		ghost.SendMessage ("day_Left");

		Invoke ("ghost_event3",0.5f);

	}

	void ghost_event3(){

		ghost_text.SendMessage ("open");

	}

	void ghost_event4(){

		Invoke ("ghost_event5",0.2f);

	}

	void ghost_event5(){
		
		ghost_motion.SendMessage ("Right");
		
		ghost.SendMessage ("fadeout50_left");
		
		Invoke ("ghost_event6",0.7f);
		
	}

	void ghost_event6(){

		GameObject.Find ("Manager").GetComponent<Manager>().flag_int1 = 1;

		Invoke ("clickable",1.2f);

	}

}
