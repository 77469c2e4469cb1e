/*
 * A menu button that exists only in trial mode and opens a confirmation dialog when clicked. Awake
 * destroys it unless Manager.trial is set. Update keeps its collider in step with Manager.menu. A
 * click clears menu and clickable, then sends open to both windows, both canvases and the yes and
 * no buttons.
 */
using UnityEngine;

using UnityEngine.UI;





public class hajimekara : MonoBehaviour

{

	public Texture2D cursorTexture;



	public GameObject window1;

	public GameObject window1_canvas;

	public GameObject window2;

	public GameObject window2_canvas;

	public GameObject yes;

	public GameObject no;

	public GameObject shoe;



	void Awake(){

		// If no object is named Manager, Find returns null and this line throws.
		if (!GameObject.Find ("Manager").GetComponent<Manager> ().trial) {

			Destroy(this.gameObject);
		}

	}

	// Update is called once per frame

	void Update ()

	{

		// Because menu is read every frame, the button stops taking clicks one frame after any
		// script sets menu to false.
		if (GameObject.Find("Manager").GetComponent<Manager> ().menu) {

			GetComponent<BoxCollider2D>().enabled = true;

		} else if (!GameObject.Find("Manager").GetComponent<Manager> ().menu) {

			GetComponent<BoxCollider2D>().enabled = false;

		}



	}



	void OnMouseDown(){



		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;

		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		// In android mode, the shoe's switch_ flag is cleared before the dialog opens.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			shoe.GetComponent<shoe>().switch_ = false;
		}

		window1.SendMessage ("open");

		window1_canvas.SendMessage ("open");

		window2.SendMessage ("open");

		window2_canvas.SendMessage ("open");

		yes.SendMessage ("open");

		no.SendMessage ("open");

	}

	void OnMouseEnter() {

		Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);

	}

	void OnMouseExit() {

		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

	}

}
