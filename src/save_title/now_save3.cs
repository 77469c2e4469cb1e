/*
 * Each frame, this shows a fixed label in the Text while the Manager's data is "save3" and clears
 * it otherwise.
 */
using UnityEngine;

public class now_save3 : MonoBehaviour {

	void Update () {
		if(GameObject.Find("Manager").GetComponent<Manager>().data == "save3"){
			gameObject.GetComponent<UnityEngine.UI.Text>().text = "現在のデータ";	
		}
		else if(GameObject.Find("Manager").GetComponent<Manager>().data != "save3"){
			gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;	
		}
	}
}
