/*
 * The confirm button of the dialog. Its collider stays off until open enables it. A click clears
 * the cursor and sends close to itself, both windows, both canvases and the no button. It then
 * hides the menu object for the current mode and the icon, and switches on the FadeIN sprite and
 * its tween. The OP scene loads after a delay.
 */
using UnityEngine;

using UnityEngine.UI;





public class hajimekara_yes : MonoBehaviour

{

	public Texture2D cursorTexture;



	public GameObject window1;

	public GameObject window2;

	public GameObject canvas1;

	public GameObject canvas2;

	public GameObject no;
	public GameObject hajimekara_ico;

	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	private void open(){

		GetComponent<BoxCollider2D>().enabled = true;

	}



	private void close(){

		GetComponent<BoxCollider2D>().enabled = false;

	}



	void OnMouseDown(){

		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);



		SendMessage ("close");

		window1.SendMessage ("close");

		window2.SendMessage ("close");

		canvas1.SendMessage ("close");

		canvas2.SendMessage ("close");

		no.SendMessage ("close");

		// Exactly one of these two checks passes, so only the menu object for the current mode is
		// deactivated.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android") {

			GameObject.Find ("MENU").SetActive (false);

		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			GameObject.Find ("MENU_android").SetActive(false);
		}
		hajimekara_ico.SetActive (false);
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;

		// The scene loads 1.8 seconds after the fade is switched on.
		Invoke ("OP", 1.8f);

	}

	void OP() {

		Application.LoadLevel ("OP");

	}

	void OnMouseEnter() {

		Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);

	}

	void OnMouseExit() {

		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

	}

}
