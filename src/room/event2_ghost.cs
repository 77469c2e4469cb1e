/*
 * Makes the ghost a click target while Manager.clickable is true. Update copies that flag into the
 * collider every frame, and hovering swaps the cursor. A click turns clicking off and opens
 * ghost_text at turn 100, the repeatable reminder line.
 */
using UnityEngine;

public class event2_ghost : MonoBehaviour {
	
	public Texture2D cursorTexture;
	public GameObject ghost_text;

	void Update () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			GetComponent<PolygonCollider2D>().enabled = true;
		} else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			GetComponent<PolygonCollider2D>().enabled = false;
		}
	}
	
	void OnMouseDown () {
		GetComponent<PolygonCollider2D>().enabled = false;
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		ghost_text.GetComponent<event2_text>().turn = 100;
		ghost_text.SendMessage("open");
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
	
	void OnMouseEnter () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			// (12, 8) is the cursor hotspot, in texture pixels.
			Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
		}
	}
	void OnMouseExit () {
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		}
	}
}
