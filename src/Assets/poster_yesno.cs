/*
 * Handles one button of the poster's part-time choice; each instance has yes_no set to "yes", "no"
 * or "tutorial". open and close switch its collider on and off. A click always closes the poster
 * dialog and window2 first. Then it either starts a fade and loads the part-time or part-time
 * tutorial scene 1.2 s later, or, for "no", returns input to the scene.
 */
using UnityEngine;

public class poster_yesno : MonoBehaviour {

public Texture2D cursorTexture;
public string yes_no;
public GameObject window2;
public GameObject canvas2;
public GameObject yes;
public GameObject no;
public GameObject tutorial;
public GameObject poster_text;

	void Awake (){
		// The button stays unclickable until poster_text's part_time sends open.
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void open () 
	{
		GetComponent<BoxCollider2D>().enabled = true;
	}

	void close () 
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown () 	
	{
		poster_text.SendMessage ("close");
		window2.SendMessage ("close");
		canvas2.SendMessage ("close");
		if (yes_no == "yes") 
		{
			this.SendMessage ("close");
			no.SendMessage ("close");
            tutorial.SendMessage ("close");
			tutorial.GetComponent<SpriteRenderer>().enabled = false;
			// The FadeIN sprite and its tween are switched on here, and the scene load below
			// follows 1.2 s after the fade starts.
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("part_time", 1.2f);
		}
		else if (yes_no == "no") 
		{
			this.SendMessage ("close");
			yes.SendMessage ("close");
            tutorial.SendMessage ("close");
			tutorial.GetComponent<SpriteRenderer>().enabled = false;
			// For "no", no scene loads, so menu and clickable are set to true to let the current
			// scene take input again.
			GameObject.Find("Manager").GetComponent<Manager>().menu = true;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		}
		else if(yes_no == "tutorial")
		{
			this.SendMessage ("close");
			yes.SendMessage ("close");
			no.SendMessage ("close");
			tutorial.GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			Invoke ("part_time_tutorial", 1.2f);
		}
	}
	
	void part_time () 
	{
		Application.LoadLevel ("part-time");
	}

	void part_time_tutorial () 
	{
		Application.LoadLevel ("part-time_tutorial");
	}

	void OnMouseEnter() 
	{
		Cursor.SetCursor(cursorTexture, new Vector2 (12f, 8f), CursorMode.Auto);
	}

	void OnMouseExit() 
	{
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}


}
