/*
 * Removes this object at Awake when its platform tag disagrees with Manager.mode; it is kept only
 * when this_ == "android" matches whether mode is "android".
 */
using UnityEngine;
using UnityEngine.UI;

public class mode : MonoBehaviour {

    public bool camera;
    public bool menu_;
    public string this_;

    void Awake()
    {
        // Example: with mode "android" and this_ "" the object is destroyed, and with mode "pc"
        // and this_ "android" it is also destroyed. When neither camera nor menu_ is set, nothing
        // happens.
        if (camera == true && GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && this_ != "android")
        {
            Destroy(gameObject);
        }
        if (camera == true && GameObject.Find("Manager").GetComponent<Manager>().mode != "android" && this_ == "android")
        {
            Destroy(gameObject);
        }
        if (menu_ == true)
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && this_ != "android")
            {
                Destroy(gameObject);
            }
            if (GameObject.Find("Manager").GetComponent<Manager>().mode != "android" && this_ == "android")
            {
                Destroy(gameObject);
            }
        }
    }
}
