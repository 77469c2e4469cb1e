/*
 * A clickable action button whose collider starts disabled. open and close toggle only that
 * collider. A click sends close to every linked item window, canvas and action button. After 0.15
 * s it sets Manager.menu and Manager.clickable to true. Hovering swaps the cursor.
 */
using UnityEngine;

public class pack_in : MonoBehaviour {

    public Texture2D cursorTexture;
    public GameObject item_window;
    public GameObject item_window2;
    public GameObject item_window3;
    public GameObject item_image;
    public GameObject item_canvas;
    public GameObject item_canvas2;
    public GameObject item_canvas3;
    public GameObject eat;
    public GameObject give1;
    public GameObject give2;
    public GameObject pack_in1;
    public GameObject pack_in2;

	// Use this for initialization
	void Awake () {
        GetComponent<BoxCollider2D>().enabled = false;
	}
	
    void OnMouseDown()
    {
        item_window.SendMessage("close");
        item_image.SendMessage("close");
        item_canvas.SendMessage("close");
        item_window2.SendMessage("close");
        item_canvas2.SendMessage("close");
        item_window3.SendMessage("close");
        item_canvas3.SendMessage("close");
        eat.SendMessage("close");
        give1.SendMessage("close");
        pack_in1.SendMessage("close");
        give2.SendMessage("close");
        pack_in2.SendMessage("close");
        // The 0.15 s delay keeps the input flags unchanged for the frames right after this click.
        Invoke("clickable", 0.15f);
    }

    void clickable()
    {
        GameObject.Find("Manager").GetComponent<Manager>().menu = true;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
    }

    void open()
    {
        GetComponent<BoxCollider2D>().enabled = true;
    }

    void close()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    void OnMouseEnter()
    {
        // The hotspot (12, 8) is the pixel in the cursor texture that acts as the click point. On
        // exit, passing null restores the system default cursor.
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
