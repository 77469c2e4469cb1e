/*
 * Sets up the daytime station scene: the shared Manager is marked as this scene, day and outside,
 * and killhim is set to "station_left", while the menu scene loads additively and the FadeOUT
 * sprite is shown.
 */
using UnityEngine;

public class Station_day : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;

		Application.LoadLevelAdditive("menu");
		// Input and menu stay locked until clickable turns both back on 1.2 seconds later.
		Invoke("clickable",1.2f);

		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("Manager").GetComponent<Manager>().scene = "station-day";
		GameObject.Find("Manager").GetComponent<Manager>().time = "day";
		GameObject.Find("Manager").GetComponent<Manager>().in_out = "out";
		
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "station_left";
	}

	void clickable(){
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}
}
