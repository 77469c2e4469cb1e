/*
 * Mirrors to_Hall for the way back into the kitchen, using a polygon collider that follows the
 * Manager's clickable flag. A click locks input and sends the hall killhim a message chosen by its
 * hall position: the kitchen door or one of eight spots from 1a to 4b. When called by message,
 * toKitchen starts the fade, and 0.5 s later Kitchen switches the view, stores entrance as the
 * position and sends into_Kitchen to the kitchen killhim.
 */
using UnityEngine;

public class to_Kitchen : MonoBehaviour {

	public Texture2D cursorTexture;

	public GameObject part_time;

	public GameObject tutorial;

	public GameObject killhim_Kitchen;

	public GameObject killhim_Hall;

	public GameObject allow_toKitchen;

	void Awake () {

		this.GetComponent<PolygonCollider2D> ().enabled = false;
	
	}
	
	// Update is called once per frame
	void Update () {

		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {

			this.GetComponent<PolygonCollider2D> ().enabled = true;
		}
		else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {

			this.GetComponent<PolygonCollider2D> ().enabled = false;
		}
	
	}

	void OnMouseDown(){

		if (part_time.GetComponent<part_time> ().tutorial) {

			allow_toKitchen.SetActive (false);

		}

		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		// Each case maps a stored position to a message built from it, e.g. 2b gives
		// _2b_to_Kitchen; any other value sends nothing and input stays locked.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) {

		case("kitchen_door"):

			killhim_Hall.SendMessage ("door_to_Kitchen");

			break;
			
		case("1a"):
			
			killhim_Hall.SendMessage ("_1a_to_Kitchen");
			
			break;

		case("1b"):
			
			killhim_Hall.SendMessage ("_1b_to_Kitchen");
			
			break;

		case("2a"):

			killhim_Hall.SendMessage ("_2a_to_Kitchen");

			break;

		case("2b"):
			
			killhim_Hall.SendMessage ("_2b_to_Kitchen");
			
			break;

		case("3a"):
			
			killhim_Hall.SendMessage ("_3a_to_Kitchen");
			
			break;

		case("3b"):
			
			killhim_Hall.SendMessage ("_3b_to_Kitchen");
			
			break;

		case("4a"):
			
			killhim_Hall.SendMessage ("_4a_to_Kitchen");
			
			break;

		case("4b"):
			
			killhim_Hall.SendMessage ("_4b_to_Kitchen");
			
			break;

		}

	}

	void toKitchen(){

		GameObject.Find ("FadeIN_change").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("FadeIN_change").GetComponent<TweenAlphaSprite> ().enabled = true;

		Invoke ("Kitchen", 0.5f);

	}

	void Kitchen(){

		if (part_time.GetComponent<part_time> ().tutorial) {

			tutorial.SendMessage ("change_to_Kitchen");

		} else {

			part_time.SendMessage ("change_to_Kitchen");

		}
				
		// Storing entrance makes the next sink or to_Hall click pick its entrance_to_ message.
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";

		killhim_Kitchen.SendMessage ("into_Kitchen");

	}


	void OnMouseEnter(){
		
		if (GameObject.Find("Manager").GetComponent<Manager> ().clickable) {
			
			Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
			
		}
		
	}
	
	void OnMouseExit(){
		
		if (GameObject.Find("Manager").GetComponent<Manager> ().clickable) {
			
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
			
		}
		
	}
}
