/*
 * First step of the save dialog: shown and made clickable by open. A click disables its collider
 * first so it cannot fire twice. When Manager.story is 4, the dialog closes and input returns
 * after 0.15 s. Otherwise the second window, its canvas and the yes and no buttons open.
 */
using UnityEngine;

public class save_window : MonoBehaviour {
    public GameObject save_window2;
    public GameObject save_canvas2;
    public GameObject save_canvas1;
    public GameObject save_yes;
    public GameObject save_no;

    void Awake()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    void open()
    {
        GetComponent<Renderer>().enabled = true;
        GetComponent<BoxCollider2D>().enabled = true;
    }
    
    void close()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
    }

    void clickable_()
    {
        Invoke("clickable", 0.15f);
    }

    void clickable()
    {
        GameObject.Find("Manager").GetComponent<Manager>().menu = true;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
    }

    void OnMouseDown()
    {
        GetComponent<BoxCollider2D>().enabled = false;
        // This matches save_text's story check, so in this state the window only dismisses itself.
        if (GameObject.Find("Manager").GetComponent<Manager>().story == 4)
        {
            SendMessage("close");
            save_canvas1.SendMessage("close");
            Invoke("clickable", 0.15f);
        }
        else
        {
            save_window2.SendMessage("open");
            save_canvas2.SendMessage("open");
            save_yes.SendMessage("open");
            save_no.SendMessage("open");
        }
    }
}
