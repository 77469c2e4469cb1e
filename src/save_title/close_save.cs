/*
 * Close button for a save panel. Its collider is on from start, and it is enlarged and moved in
 * Android mode. A click resets the cursor, destroys SAVE and sends clickable_ to the object named
 * save_window.
 */
using UnityEngine;

public class close_save : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject SAVE;
	void Start () {
		this.GetComponent<BoxCollider2D>().enabled = true;
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			this.transform.localScale = new Vector3(1.5f,1.5f,1);
			this.transform.localPosition = new Vector3(3.2f,-2.23f,1);
		}
	}
	private void OnMouseDown() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		Destroy(SAVE);
		GameObject.Find ("save_window").SendMessage ("clickable_");
	}
	
	private void OnMouseEnter() {
		Cursor.SetCursor(cursorTexture, new Vector2(12,8),CursorMode.Auto);
	}
	private void OnMouseExit() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
	/// <summary>
	/// on and off are message targets that let other objects decide whether this button takes
	/// clicks.
	/// </summary>
	private void on(){
		this.GetComponent<BoxCollider2D>().enabled = true;
	}
	private void off(){
		this.GetComponent<BoxCollider2D>().enabled = false;
	}
}
