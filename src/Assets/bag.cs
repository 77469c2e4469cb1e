/*
 * The bag icon: it is clickable only while Manager.menu is true, and a click opens the bag window
 * and bag2 while locking menu and clickable.
 */
using UnityEngine;

public class bag: MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject pointer,bagwindow,bag2,shoe;

    void Start () {
        pointer=GameObject.Find("pointer");
        shoe = GameObject.Find("shoe");
    }

	void Update(){
		// Checked every frame, so the collider follows menu within one frame of any change.
		if(GameObject.Find("Manager").GetComponent<Manager>().menu){
			GetComponent<PolygonCollider2D>().enabled=true;
		}else if(!GameObject.Find("Manager").GetComponent<Manager>().menu){
			GetComponent<PolygonCollider2D>().enabled=false;
		}
	}

	void OnMouseDown(){
        // In android mode an open shoe is closed first.
        if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && shoe.GetComponent<shoe>().switch_)
        {
            shoe.SendMessage("CLOSE");
        }

		GetComponent<AudioSource> ().Play ();
		// Setting menu false turns this collider off on the next Update, so the bag stays
		// unclickable until something such as bag_window's clickable sets menu back to true.
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		bagwindow.SendMessage("open");
		bag2.SendMessage("open");
	}

	void OnMouseEnter () {
		Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            // pointed is set only if a touch or the left button is held as the pointer enters.
            if (Input.touchCount > 0 || Input.GetMouseButton(0))
            {
                pointer.GetComponent<pointer>().pointed = true;
            }
        }
	}

	void OnMouseExit () {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}


}
