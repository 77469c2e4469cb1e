/*
 * In Android mode, this enlarges the three save windows 1.5 times in x and y at start and moves
 * each one. Other modes keep the layout set in the scene.
 */
using UnityEngine;

public class Save : MonoBehaviour {
	public GameObject window2_1;
	public GameObject window2_2;
	public GameObject window2_3;

	void Start () {
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			window2_1.transform.localScale = new Vector3(1.5f,1.5f,1);
			window2_1.transform.localPosition = new Vector3(0.81f,-0.84f,1);
			window2_2.transform.localScale = new Vector3(1.5f,1.5f,1);
			window2_2.transform.localPosition = new Vector3(0.81f,-0.95f,1);
			window2_3.transform.localScale = new Vector3(1.5f,1.5f,1);
			window2_3.transform.localPosition = new Vector3(0.81f,-0.95f,1);
		}
	}
}
