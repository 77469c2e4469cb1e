/*
 * Shows the floating ghost in the room and opens its dialog when clicked. Awake picks which side's
 * float object and animation to use from the shared Manager. Update shows the sprite only while
 * switch_ is "off", and enables the click area only when the Manager also reports clickable.
 */
using UnityEngine;

public class ghost_room : MonoBehaviour {
	private Animator anim;
	public Texture2D cursorTexture;
	public GameObject ghost_text;
	public GameObject ghost_window;
	public GameObject ghostfloat_left;
	public GameObject ghostfloat_right;
	void Awake(){
		anim = GetComponent("Animator") as Animator;
		// From story 5 on, with ghost empty, ghost_posi "left" or "right" keeps that side's float
		// object, plays its animation and moves the speech window to a matching offset. Every
		// other case hides both float objects.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story >= 5) {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost_posi == "left" && GameObject.Find ("Manager").GetComponent<Manager> ().ghost == string.Empty) {
				ghostfloat_right.SetActive (false);
				anim.Play ("ghost-float_left");
				ghost_window.transform.localPosition = new Vector3 (0.93f, 0.868f, 0);
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost_posi == "right" && GameObject.Find ("Manager").GetComponent<Manager> ().ghost == string.Empty ) {
				ghostfloat_left.SetActive (false);
				anim.Play ("ghost-float_right");
				ghost_window.transform.localPosition = new Vector3 (-0.98f, 0.868f, 0);
			} else {
				ghostfloat_left.SetActive (false);
				ghostfloat_right.SetActive (false);
			}
		} else {
			ghostfloat_left.SetActive (false);
			ghostfloat_right.SetActive (false);
		}
	}


	void Update () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off"&&GameObject.Find ("Manager").GetComponent<Manager> ().clickable == false) {
			GetComponent<Renderer> ().enabled = true;
			GetComponent<PolygonCollider2D> ().enabled = false;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().switch_ == "off" && GameObject.Find ("Manager").GetComponent<Manager> ().clickable == true) {
			GetComponent<Renderer> ().enabled = true;
			GetComponent<PolygonCollider2D> ().enabled = true;
		} else {
			GetComponent<Renderer> ().enabled = false;
			GetComponent<PolygonCollider2D> ().enabled = false;
		}
	}

	/// <summary>
	/// Clears the Manager's clickable and menu flags before opening the text. ghost_text's close
	/// sets them back to true.
	/// </summary>
	void OnMouseDown(){
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		GetComponent<PolygonCollider2D> ().enabled = false;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = false;
		this.ghost_text.SendMessage ("open");
	}
	void OnMouseEnter() {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable==true){
			Cursor.SetCursor (cursorTexture, new Vector2 (12, 8), CursorMode.Auto);
		}
	}

	void OnMouseExit(){
		if(GameObject.Find ("Manager").GetComponent<Manager> ().clickable==true){
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		}
	}
}
