/*
 * Makes this object a click target whose collider follows the Manager's clickable flag every
 * frame. A click locks input, resets the cursor and sends the killhim object a move message chosen
 * by the Manager's killhim position; during the tutorial it also deactivates the guide object.
 */
using UnityEngine;

public class sink : MonoBehaviour {

	public GameObject part_time;

	public Texture2D cursorTexture;

	public GameObject killhim;

	public GameObject allow_sink;

	void Awake () {

		this.GetComponent<BoxCollider2D> ().enabled = false;

	}

	// Update is called once per frame
	void Update () {

		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {

			this.GetComponent<BoxCollider2D> ().enabled = true;

		}
		else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {

			this.GetComponent<BoxCollider2D> ().enabled = false;

		}
	
	}

	void OnMouseDown(){

		if (part_time.GetComponent<part_time> ().tutorial) {

			allow_sink.SetActive (false);

		}

		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);

		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		// Positions other than the three listed send nothing, and input stays locked after the
		// click.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) {

		case("entrance"):
			killhim.SendMessage ("entrance_to_sink");
			break;

		case("dish"):

			killhim.SendMessage ("dish_to_sink");
			break;

		case("sink"):
			
			killhim.SendMessage("sink");
			break;
		}

	}

	void OnMouseEnter(){
		
		if (GameObject.Find("Manager").GetComponent<Manager> ().clickable) {
			
			// The hotspot (12,8) is the pixel of the cursor texture that acts as the click point.
			Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
			
		}
		
	}
	
	void OnMouseExit(){
		
		if (GameObject.Find("Manager").GetComponent<Manager> ().clickable) {
			
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			
		}
		
	}
}
