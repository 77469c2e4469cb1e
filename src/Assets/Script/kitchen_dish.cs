/*
 * Shows the dish that the linked part_time object holds as a sprite at a height set for each dish,
 * and makes it a click target. Awake turns the collider off and runs MENU to choose the sprite and
 * position. Update turns the collider back on each frame only while Manager's clickable flag is
 * set and menu is not empty. A click resets the cursor, clears clickable, and sends killhim a
 * message chosen by Manager's killhim string.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class kitchen_dish : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject part_time;
	public GameObject killhim;
	public string menu;

	//dish near sprite
	public Sprite omelet;
	public Sprite hamburg;
	public Sprite gratin;
	public Sprite naporitan;
	public Sprite hotcake;
	public Sprite shortcake;
	public Sprite creamsoda;
	public Sprite coffee;
	public Sprite steak;
	public Sprite pizza;
	public Sprite fishpie;
	public Sprite beefstroganoff;
	public Sprite pudding;
	public Sprite chocopafe;
	public Sprite wine;
	public Sprite beer;

	public GameObject allow_dish;
	static Dictionary<string, int> am = new Dictionary<string, int>(); 

	void Awake () {
		// the collider stays off until Update checks the clickable condition.
		GetComponent<BoxCollider2D> ().enabled = false;
		// SendMessage runs MENU on every component of this object that has a method with that
		// name, this one included.
		SendMessage ("MENU");
	}

	void Update () {
		// a null menu is not equal to string.Empty, so only an empty string keeps the collider off
		// here.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable && menu != string.Empty) {
			GetComponent<BoxCollider2D> ().enabled = true;
		}	
		else {
			GetComponent<BoxCollider2D> ().enabled = false;
		}
	}

	void MENU (){
		menu = part_time.GetComponent<part_time> ().dish;
		// every case uses x 0.01 and a y set for that dish; for example "creamsoda" puts the
		// sprite at y -0.49.
		switch (menu) {
		case "omelet":
			transform.localPosition = new Vector3 (0.01F, -0.63F , 0);
			GetComponent<SpriteRenderer> ().sprite = omelet;
			break;
		case "hamburg":
			transform.localPosition = new Vector3 (0.01F, -0.63F, 0);
			GetComponent<SpriteRenderer> ().sprite = hamburg;
			break;
		case "gratin":
			transform.localPosition = new Vector3 (0.01F, -0.61F, 0);
			GetComponent<SpriteRenderer> ().sprite = gratin;
			break;
		case "naporitan":
			transform.localPosition = new Vector3 (0.01F, -0.63F, 0);
			GetComponent<SpriteRenderer> ().sprite = naporitan;
			break;
		case "hotcake":
			transform.localPosition = new Vector3 (0.01F, -0.56F, 0);
			GetComponent<SpriteRenderer> ().sprite = hotcake;
			break;
		case "shortcake":
			transform.localPosition = new Vector3 (0.01F, -0.60F , 0);
			GetComponent<SpriteRenderer> ().sprite = shortcake;
			break;
		case "creamsoda":
			transform.localPosition = new Vector3 (0.01F, -0.49F, 0);
			GetComponent<SpriteRenderer> ().sprite = creamsoda;
			break;
		case "coffee":
			transform.localPosition = new Vector3 (0.01F, -0.63F , 0);
			GetComponent<SpriteRenderer> ().sprite = coffee;
			break;
			
		case "steak":
			transform.localPosition = new Vector3 (0.01F, -0.63F, 0);
			GetComponent<SpriteRenderer> ().sprite = steak;
			break;
		case "pizza":
			transform.localPosition = new Vector3 (0.01F, -0.62F, 0);
			GetComponent<SpriteRenderer> ().sprite = pizza;
			break;
		case "fishpie":
			transform.localPosition = new Vector3 (0.01F, -0.55F, 0);
			GetComponent<SpriteRenderer> ().sprite = fishpie;
			break;
		case "beefstroganoff":
			transform.localPosition = new Vector3 (0.01F, -0.60F , 0);
			GetComponent<SpriteRenderer> ().sprite = beefstroganoff;
			break;
		case "pudding":
			transform.localPosition = new Vector3 (0.01F, -0.54F , 0);
			GetComponent<SpriteRenderer> ().sprite = pudding;
			break;
		case "chocopafe":
			transform.localPosition = new Vector3 (0.01F, -0.44F, 0);
			GetComponent<SpriteRenderer> ().sprite = chocopafe;
			break;
		case "wine":
			transform.localPosition = new Vector3 (0.01F, -0.45F, 0);
			GetComponent<SpriteRenderer> ().sprite = wine;
			break;
		case "beer":
			transform.localPosition = new Vector3 (0.01F, -0.55F, 0);
			GetComponent<SpriteRenderer> ().sprite = beer;
			break;
		// an unknown or empty dish clears the sprite but leaves the position as it was.
		default:
			GetComponent<SpriteRenderer> ().sprite = null;
			break;
		}
	}

	void OnMouseDown(){
		//tutorial next
		if (part_time.GetComponent<part_time> ().tutorial) {
			allow_dish.GetComponent<Renderer>().enabled = false;
		}
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		// with clickable cleared, Update turns the collider off, and the enter and exit handlers
		// stop changing the cursor.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		// any value other than these three sends no message.
		switch(GameObject.Find ("Manager").GetComponent<Manager> ().killhim){
		case "dish":
			killhim.SendMessage ("dish");
			break;
		case "sink":
			killhim.SendMessage ("sink_to_dish");
			break;
		case "entrance":
			killhim.SendMessage ("entrance_to_dish");
			break;
		}
	}

	void OnMouseEnter(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			// the hotspot is 12 by 8 pixels from the top-left of the texture.
			Cursor.SetCursor(cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
		}
	}

	void OnMouseExit(){
		// after a click this check fails, but the cursor was already reset in OnMouseDown.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable){
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		}
	}
}
