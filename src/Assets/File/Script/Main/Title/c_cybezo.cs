/*
 * Places this object by platform on Start: y is -1.9 when Manager.mode is "android", and -2.27 for
 * any other mode.
 */
using UnityEngine;

public class c_cybezo : MonoBehaviour {

	void Start () {
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode != "android"){
			transform.localPosition = new Vector3(2.29f, -2.27f, 1);
		}else if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode == "android"){
			transform.localPosition = new Vector3(2.29f, -1.9f, 1);
		}
		
	}

}
