/*
 * Hides this renderer at load. on shows it for 0.3 seconds before off hides it again.
 */
using UnityEngine;

public class waiter_service : MonoBehaviour {

	void Awake () {
		this.GetComponent<Renderer>().enabled=false;
	}
	
	void on (){
		this.GetComponent<Renderer>().enabled=true;
		base.Invoke("off",0.3f);	
	}

	void off (){
		this.GetComponent<Renderer>().enabled=false;
	}
}
