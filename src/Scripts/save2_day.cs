/*
 * Each frame, shows the day number stored for slot two, or blank text while there is no "save2"
 * key.
 */
using UnityEngine;
using UnityEngine.UI;

public class save2_day : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.HasKey("save2"))
        {
            gameObject.GetComponent<Text>().text = "" + PlayerPrefs.GetInt("save2_day");
        }
        else
        {
            gameObject.GetComponent<Text>().text = "";
        }
    }
}
