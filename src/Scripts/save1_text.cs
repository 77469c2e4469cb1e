/*
 * Relabels slot one each frame based on whether the "save1" key exists; the saved label keeps
 * ideographic spaces before its day suffix.
 */
using UnityEngine;
using UnityEngine.UI;

public class save1_text : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.HasKey("save1"))
        {
            gameObject.GetComponent<Text>().text = "セーブ１：\u3000\u3000\u3000日目";
        }
        if (!PlayerPrefs.HasKey("save1"))
        {
            gameObject.GetComponent<Text>().text = "セーブ１：\u3000NO DATA";
        }
    }
}
