/*
 * Returns the game to the title. Once open enables its collider, a click starts the FadeIN fade,
 * closes saved and destroys MENU. After 2.4 s it destroys the Manager object and loads the Title
 * scene.
 */
using UnityEngine;

public class end : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject MENU;
	public GameObject saved;
	public GameObject Manager;
	private void Awake(){
		this.GetComponent<BoxCollider2D>().enabled = false;
		MENU = GameObject.Find("MENU");
	}
	private void open(){
		this.GetComponent<BoxCollider2D>().enabled = true;	
	}
	private void close(){
		this.GetComponent<BoxCollider2D>().enabled = false;	
	}
	private void OnMouseDown() {
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		saved.SendMessage ("close");
		// MENU is found by name in Awake, so it must already exist when this object wakes.
		Destroy (MENU);
		Invoke("End",2.4f);
	}
	private void End(){
		// Manager is looked up again here by name. The field holds it only long enough to destroy
		// it before Title loads.
		Manager = GameObject.Find("Manager");
		Destroy (Manager);
		Application.LoadLevel ("Title");
	}
	private void OnMouseEnter() {
		Cursor.SetCursor(cursorTexture, new Vector2(12,8),CursorMode.Auto);
	}
	private void OnMouseExit() {
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
