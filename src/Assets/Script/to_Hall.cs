/*
 * Acts as a clickable door into the hall, with a collider that follows the Manager's clickable
 * flag every frame. A click locks input and sends the kitchen killhim a message picked by its
 * current kitchen position. toHall and Hall run when called by message: toHall starts the fade
 * sprite and calls Hall 0.5 s later, which switches the view through the tutorial or the part_time
 * object, records kitchen_door as the position and sends into_Hall to the hall killhim.
 */
using UnityEngine;

public class to_Hall : MonoBehaviour {

	public Texture2D cursorTexture;

	public GameObject part_time;

	public GameObject tutorial;

	public GameObject killhim_Kitchen;

	public GameObject killhim_Hall;

	public GameObject allow_toHall;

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
			
			// Here the tutorial hint is hidden by turning off its renderer, whereas sink
			// deactivates its whole object.
			allow_toHall.GetComponent<Renderer> ().enabled = false;
			
		}

		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);

		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) {

		case("dish"):

			killhim_Kitchen.SendMessage ("dish_to_Hall");

			break;

		case("sink"):

			killhim_Kitchen.SendMessage ("sink_to_Hall");
			
			break;

		case("entrance"):

			killhim_Kitchen.SendMessage ("entrance_to_Hall");
			
			break;

		}
		
	}

	void toHall(){

		GameObject.Find ("FadeIN_change").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("FadeIN_change").GetComponent<TweenAlphaSprite> ().enabled = true;

		Invoke ("Hall", 0.5f);

	}

	void Hall(){

		if (part_time.GetComponent<part_time> ().tutorial) {

			tutorial.SendMessage ("change_to_Hall");

		} else {

			part_time.SendMessage ("change_to_Hall");

		}

		// Storing kitchen_door makes the next to_Kitchen click pick door_to_Kitchen.
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "kitchen_door";

		killhim_Hall.SendMessage ("into_Hall");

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
