/*
 * A dismissable item popup: Awake hides the sprite and collider, and open shows only the sprite. A
 * click hides this window, the linked image and canvases, and the linebreak sprite and animation.
 * After 0.15 s it sets Manager.menu and Manager.clickable back to true.
 */
using UnityEngine;
using UnityEngine.UI;

public class item_window : MonoBehaviour {
    
    public GameObject item_image;
    public GameObject item_canvas;
    public GameObject linebreak;
    public GameObject watasu_canvas;

	void Awake () {
		GetComponent<Renderer>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
	}

    void open()
    {
        GetComponent<Renderer>().enabled = true;
    }

    void close()
    {
        GetComponent<Renderer>().enabled = false;
    }

    void OnMouseDown()
    {
        GetComponent<BoxCollider2D>().enabled = false;
        SendMessage("close");
        item_image.SendMessage("close");
        item_canvas.SendMessage("close");
        watasu_canvas.SendMessage("close");
        linebreak.GetComponent<SpriteRenderer>().enabled = false;
        linebreak.GetComponent<Animator>().enabled = false;
        // Input flags are restored only after a 0.15 s delay, so they stay as they were for the
        // frames right after the closing click.
        Invoke("clickable", 0.15f);
    }

    void clickable()
    {
        GameObject.Find("Manager").GetComponent<Manager>().menu = true;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
    }
}
