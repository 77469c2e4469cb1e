/*
 * Button that switches to 1280x960 fullscreen when clicked and shows the hover cursor. Each frame
 * its collider is off only while the Manager's clickable flag is false and data is empty;
 * otherwise it is on.
 */
using UnityEngine;

public class mode_f : MonoBehaviour {
	
	public Texture2D cursorTexture;
	
	
	
	void Awake () {
	
		GetComponent<BoxCollider2D>().enabled = false;
		
	}
	
	void Update () {
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty){
			
			GetComponent<BoxCollider2D>().enabled = true;
			
		}else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty){
			
			GetComponent<BoxCollider2D>().enabled = false;
			
		}else{
			
			GetComponent<BoxCollider2D>().enabled = true;
			
		}
	
		// Any width other than 640 shows the sprite white; at 640, the size mode_w sets, it turns
		// dark grey.
		if(Screen.width != 640){
			
			GetComponent<SpriteRenderer>().color = Color.white;
			
		}else{
			
			GetComponent<SpriteRenderer>().color = new Color(66f / 255f,69f / 255f,66f / 255f);
			
		}
		
	}
	
	void OnMouseDown () {
		
		Screen.SetResolution(1280,960,true);
		
	}
	
	void OnMouseEnter () {

		Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
		
	}
	
	void OnMouseExit () {
		
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	
	}
	
}
