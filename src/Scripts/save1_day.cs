/*
 * Each frame, shows the day number stored for slot one, or blank text while there is no "save1"
 * key.
 */
using UnityEngine;
using UnityEngine.UI;

public class save1_day : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.HasKey("save1"))
        {
            gameObject.GetComponent<Text>().text = "" + PlayerPrefs.GetInt("save1_day");
        }
        else
        {
            gameObject.GetComponent<Text>().text = "";
        }
    }
}
