/*
 * A close button for the option panel, whose collider is on only while the Manager's clickable
 * flag is true. A click resets the cursor, locks clicks, shows and starts the FadeIN tween, and
 * sets the BGM sound_Fade to go from volume 0.2 to 0.5. 1.2 seconds later close hides FadeIN,
 * starts FadeOUT, destroys OPTION and sends Awake to Title.
 */
using UnityEngine;

public class OK : MonoBehaviour {
	
	public Texture2D cursorTexture;
	public GameObject OPTION;
	public GameObject BGM;
	public GameObject Title;
	
	
	void Awake () {
		
		this.GetComponent<BoxCollider2D>().enabled = false;
		
		// Title is looked up once here and used later by close.
		Title = GameObject.Find("Title");
		
	}
	
	void Update () {
	
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable){
			this.GetComponent<BoxCollider2D>().enabled = true;
		}else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			this.GetComponent<BoxCollider2D>().enabled = false;
		}
		
	}
	
	void OnMouseDown () {
		
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		
		// close runs 1.2 seconds after the click, so OPTION stays alive while FadeIN is shown.
		Invoke("close",1.2f);
		
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_before = 0.2f;
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_after = 0.5f;
		GameObject.Find("BGM").GetComponent<sound_Fade>().start = true;
		
	}
	
	void close () {
		
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("FadeOUT").GetComponent<TweenAlphaSprite>().enabled = true;
		Destroy(OPTION);
		
		Title.SendMessage("Awake");
		
	}
	
	void OnMouseEnter () {

		Cursor.SetCursor(cursorTexture, new Vector2(12,8), CursorMode.Auto);
		
	}
	
	void OnMouseExit () {
		
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	
	}
	
}
