/*
 * The "yes" button of the save confirmation: its collider is off until open. A click closes all
 * parts of the dialog, including itself, then additively loads the scene named "save".
 */
using UnityEngine;

public class save_yes : MonoBehaviour {
    public Texture2D cursorTexture;
    public GameObject save_window;
    public GameObject save_window2;
    public GameObject save_canvas1;
    public GameObject save_canvas2;
    public GameObject save_no;

	// Use this for initialization
	void Awake () {
        GetComponent<BoxCollider2D>().enabled = false;
	}

    void open()
    {
        GetComponent<BoxCollider2D>().enabled = true;
    }

    void close()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    void OnMouseDown()
    {
        SendMessage("close");
        save_window.SendMessage("close");
        save_window2.SendMessage("close");
        save_canvas1.SendMessage("close");
        save_canvas2.SendMessage("close");
        save_no.SendMessage("close");
        // The additive load keeps the current scene loaded. Manager.menu and clickable are not
        // restored here.
        Application.LoadLevelAdditive("save");
    }

    void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
