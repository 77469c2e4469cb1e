/*
 * Speed button that sets the Manager's speed to 10 when clicked and shows the hover cursor. Each
 * frame its collider is off only while clickable is false and data is empty, and its sprite is
 * dark grey when speed is below 10, white otherwise.
 */
using UnityEngine;

public class s10 : MonoBehaviour {
	
	public Texture2D cursorTexture;
	public GameObject Text;
	public GameObject se;
	
	
	void Awake () {
	
		this.GetComponent<BoxCollider2D>().enabled = false;
		
	}
	
	void Update () {
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty){
			
			GetComponent<BoxCollider2D>().enabled = true;
			
		}else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty){
			
			GetComponent<BoxCollider2D>().enabled = false;
			
		}else{
			
			GetComponent<BoxCollider2D>().enabled = true;
			
		}
		
		// Only speed 10 or above turns this white; speed 9 leaves it grey.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed < 10){
			
			GetComponent<SpriteRenderer>().color = new Color(66f / 255f,69f / 255f,66f / 255f);
			
		}else{
			
			GetComponent<SpriteRenderer>().color = Color.white;
			
		}
		
	}
	
	void OnMouseDown () {
		
		GameObject.Find("Manager").GetComponent<Manager>().speed = 10;
		
		if(GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty){
		
			se.SendMessage("Stop");
			// With data empty, se is stopped at once and Text is sent 0.1 seconds later by text.
			Invoke("text",0.1f);
		
		}
		
	}
	//||
	void text () {
		
		Text.SendMessage("Text");
		
	}
	
	void OnMouseEnter () {

		Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
		
	}
	
	void OnMouseExit () {
		
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	
	}
	
}
