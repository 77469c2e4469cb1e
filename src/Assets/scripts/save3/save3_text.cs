/*
 * Every frame, sets the slot 3 label to a day caption when the save3 key exists and to NO DATA
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class save3_text : MonoBehaviour {

	// Update is called once per frame
	void Update () {

        if (PlayerPrefs.HasKey("save3"))
        {
            gameObject.GetComponent<Text>().text = "セーブ３：　　　日目";
        }
        else if (!PlayerPrefs.HasKey("save3"))
        {
            gameObject.GetComponent<Text>().text = "セーブ３：　NO DATA";
        }
    }
}
