/*
 * Clicking opens an external web page with Application.OpenURL. Hovering shows cursorTexture with
 * hotspot (12, 8), and leaving restores the default cursor.
 */
using UnityEngine;

public class form_link : MonoBehaviour {
	public Texture2D cursorTexture;
	
	void OnMouseDown () {
		Application.OpenURL("http://contact.example/mailform.html");
	}

	void OnMouseEnter () {
		//マウスを指に
		Cursor.SetCursor(cursorTexture,new Vector2(12f,8f),CursorMode.Auto);
	}
	
	void OnMouseExit () {
		//マウスを戻す
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
	}
}
