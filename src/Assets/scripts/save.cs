/*
 * A save button whose collider follows Manager.menu on every frame. Clicking it blocks further
 * input by clearing Manager.menu and clickable, then opens the save window and its first canvas.
 * In android mode it also closes the shoe when that object's switch_ is on, and it marks the
 * pointer as pointed when entered with a press held.
 */
using UnityEngine;

public class save : MonoBehaviour {
    public Texture2D cursorTexture;
    public GameObject pointer;
    public GameObject save_window;
    public GameObject save_canvas1;
    public GameObject shoe;

	// Use this for initialization
	void Start () {
        // Start replaces any inspector-assigned pointer and shoe with objects found by those
        // names.
        pointer = GameObject.Find("pointer");
        shoe = GameObject.Find("shoe");
	}
	
	// Update is called once per frame
	void Update () {
        // Once OnMouseDown clears menu, the next Update disables this collider, so the button
        // cannot be clicked again until menu becomes true.
        if (GameObject.Find("Manager").GetComponent<Manager>().menu == true)
        {
            GetComponent<PolygonCollider2D>().enabled = true;
        }

        else if (GameObject.Find("Manager").GetComponent<Manager>().menu == false)
        {
            GetComponent<PolygonCollider2D>().enabled = false;
        }
	}

    void OnMouseDown()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && shoe.GetComponent<shoe>().switch_ == true)
        {
            shoe.SendMessage("CLOSE");
        }
        GetComponent<AudioSource>().Play();
        GameObject.Find("Manager").GetComponent<Manager>().menu = false;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
        save_window.SendMessage("open");
        save_canvas1.SendMessage("open");
    }

    void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            if (Input.touchCount > 0 || Input.GetMouseButton(0))
            {
                pointer.GetComponent<pointer>().pointed = true;
            }
        }
    }

    void OnMouseOver()
    {
        // Releasing the button over the collider also opens the dialog, so a press that began
        // elsewhere, such as a dragged touch, still counts.
        if(Input.GetMouseButtonUp(0))
        {
            SendMessage("OnMouseDown");
        }
    }

    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
