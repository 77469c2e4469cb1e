/*
 * Loads an event scene when sent story1 or story3; story2 and story4 through story8 do nothing.
 */
using UnityEngine;

public class story : MonoBehaviour {

	void story1 () {
		Application.LoadLevel("event1_night-restrant");
	}

	void story2 () {
	}

	void story3 () {
		Application.LoadLevel("event2_ghost-encounter");
	}

	void story4 () {
	}

	void story5 () {
	}

	void story6 () {
	}

	void story7 () {
	}

	void story8 () {
	}
}
