/*
 * Sets the save prompt once at Start. Manager.story 4 picks the second, two-line message. Later
 * changes to story do not update it.
 */
using UnityEngine;
using UnityEngine.UI;

public class save_text : MonoBehaviour {

	// Use this for initialization
	void Start () {
        if (GameObject.Find("Manager").GetComponent<Manager>().story != 4)
        {
            gameObject.GetComponent<Text>().text = "セーブするか。";
        }
        else
        {
            gameObject.GetComponent<Text>().text = "セーブしてる\n場合ではない。";
        }
	}
}
