/*
 * Every frame, shows the day stored for slot 3, or an empty string while the slot is unused.
 */
using UnityEngine;
using UnityEngine.UI;

public class save3_day : MonoBehaviour {

	// Update is called once per frame
	void Update () {

        if (PlayerPrefs.HasKey("save3"))
        {
            gameObject.GetComponent<Text>().text = "" + PlayerPrefs.GetInt("save3_day");
        }
        else
        {
            gameObject.GetComponent<Text>().text = "";
        }
        

        
	}
}
