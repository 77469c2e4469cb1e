/*
 * Starts a new game from the load screen. The collider stays off until another object sends
 * "open". A click restores the default cursor and turns the collider off so it cannot fire twice.
 * It then sends "close" to every window, canvas and yes/no object of all three save slots, shows
 * the FadeIN sprite with its alpha tween and starts the BGM fade. After 1.8 seconds, OP loads the
 * "OP" scene and sets the Manager's data to "nodata".
 */
using UnityEngine;

public class load_first : MonoBehaviour {
	public Texture2D cursorTexture;
	public GameObject save1_window1;
	public GameObject save1_canvas1;
	public GameObject save1_window2;
	public GameObject save1_canvas2;
	public GameObject save1_yes;
	public GameObject save1_no;
	public GameObject save2_window1;
	public GameObject save2_canvas1;
	public GameObject save2_window2;
	public GameObject save2_canvas2;
	public GameObject save2_yes;
	public GameObject save2_no;
	public GameObject save3_window1;
	public GameObject save3_canvas1;
	public GameObject save3_window2;
	public GameObject save3_canvas2;
	public GameObject save3_yes;
	public GameObject save3_no;
	// Use this for initialization
	void Awake () {//awakeを使うとdeactiveでも呼び出しできるようになる
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	void open () {
		GetComponent<BoxCollider2D> ().enabled = true;
	}

	void close () {
		GetComponent<BoxCollider2D> ().enabled = false;
	}
	void OnMouseDown() {
		// The cursor is reset here because the collider is turned off next, so OnMouseExit may not
		// run to reset it.
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
		GetComponent<BoxCollider2D> ().enabled = false;
		save1_window1.SendMessage ("close");
		save1_canvas1.SendMessage ("close");
		save1_window2.SendMessage ("close");
		save1_canvas2.SendMessage ("close");
		save1_yes.SendMessage ("close");
		save1_no.SendMessage ("close");			
		save2_window1.SendMessage ("close");
		save2_canvas1.SendMessage ("close");
		save2_window2.SendMessage ("close");
		save2_canvas2.SendMessage ("close");
		save2_yes.SendMessage ("close");
		save2_no.SendMessage ("close");
		save3_window1.SendMessage ("close");
		save3_canvas1.SendMessage ("close");
		save3_window2.SendMessage ("close");
		save3_canvas2.SendMessage ("close");
		save3_yes.SendMessage ("close");
		save3_no.SendMessage ("close");
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		// Both ends of the volume ramp, 0.5 down to 0, are set before start is raised.
		GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_before = 0.5f;
		GameObject.Find ("BGM").GetComponent<sound_Fade> ().vol_after = 0;
		GameObject.Find ("BGM").GetComponent<sound_Fade> ().start = true;
		// Invoke finds OP by its string name, so renaming the method silently stops the scene
		// change.
		Invoke ("OP", 1.8f);
	}

	void OP () {
		Application.LoadLevel ("OP");
		GameObject.Find ("Manager").GetComponent<Manager> ().data = "nodata";
	}

	void OnMouseEnter () {
		Cursor.SetCursor(cursorTexture,new Vector2(12.0f,8.0f),CursorMode.Auto);
	}
	void OnMouseExit () {
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
	}
}
