/*
 * Relabels slot two each frame based on whether the "save2" key exists; the saved label keeps
 * ideographic spaces before its day suffix.
 */
using UnityEngine;
using UnityEngine.UI;

public class save2_text : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.HasKey("save2"))
        {
            gameObject.GetComponent<Text>().text = "セーブ２：\u3000\u3000\u3000日目";
        }
        if (!PlayerPrefs.HasKey("save2"))
        {
            gameObject.GetComponent<Text>().text = "セーブ２：\u3000NO DATA";
        }
    }
}
