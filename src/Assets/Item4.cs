/*
 * Shows the food in bag slot four and handles choosing it. Awake starts it hidden and unclickable;
 * open shows the sprite for the name in Manager.item4, or keeps it hidden for any other value. A
 * click copies that name into Manager.item, closes the bag window, opens the item window, image
 * and canvas, then opens one set of follow-up controls chosen by the name and Manager.story.
 */
using UnityEngine;

public class Item4: MonoBehaviour {
	public Texture2D cursorTexture;
	public Sprite anpan,sandwitch,hotdog,crowassan,chococorone;
	public GameObject item_window,item_window2,item_window3,item_image,item_canvas,item_canvas2,item_canvas3,eat,give1,pack_in1,give2,pack_in2,bag_window,linebreak;

	void Awake(){
		GetComponent<Renderer>().enabled=false;
		GetComponent<BoxCollider2D>().enabled=false;
	}

	/// <summary>
	/// Renaming this or close breaks any SendMessage("open") or SendMessage("close") aimed at this
	/// object, with no compile error.
	/// </summary>
	void open(){
		GetComponent<Renderer>().enabled=true;
		GetComponent<BoxCollider2D>().enabled=true;

		switch(GameObject.Find("Manager").GetComponent<Manager>().item4){
			case "anpan":
				GetComponent<SpriteRenderer>().sprite=anpan;
				break;
			case "sandwitch":
				GetComponent<SpriteRenderer>().sprite=sandwitch;
				break;
			case "hotdog":
				GetComponent<SpriteRenderer>().sprite=hotdog;
				break;
			case "crowassan":
				GetComponent<SpriteRenderer>().sprite=crowassan;
				break;
			case "chococorone":
				GetComponent<SpriteRenderer>().sprite=chococorone;
				break;
			// Any other value, including null, undoes the two enables above, so nothing shows or
			// takes clicks.
			default:
				GetComponent<Renderer>().enabled=false;
				GetComponent<BoxCollider2D>().enabled=false;
				break;
		}
	}

	void close(){
		GetComponent<Renderer>().enabled=false;
		GetComponent<BoxCollider2D>().enabled=false;
	}

	void OnMouseDown(){
		// Turned off first so a second click can't run this again until open turns it back on.
		GetComponent<BoxCollider2D>().enabled=false;

		switch(GameObject.Find("Manager").GetComponent<Manager>().item4){
		case "anpan":
			GameObject.Find("Manager").GetComponent<Manager>().item="anpan";
			break;
		case "sandwitch":
			GameObject.Find("Manager").GetComponent<Manager>().item="sandwitch";
			break;
		case "hotdog":
			GameObject.Find("Manager").GetComponent<Manager>().item="hotdog";
			break;
		case "crowassan":
			GameObject.Find("Manager").GetComponent<Manager>().item="crowassan";
			break;
		case "chococorone":
			GameObject.Find("Manager").GetComponent<Manager>().item="chococorone";
			break;
		// For an unknown name Manager.item keeps its previous value.
		default:
			break;
		}

		bag_window.SendMessage("close");
		item_window.SendMessage("open");
		item_image.SendMessage("open");
		item_canvas.SendMessage("open");

		if(GameObject.Find("Manager").GetComponent<Manager>().item4 == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item4 == "sandwitch"
		 || GameObject.Find("Manager").GetComponent<Manager>().item4 == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item4 == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item4 == "chococorone"){
			// Story 4 skips the action controls: it only makes the item window clickable and shows
			// and animates linebreak.
			if(GameObject.Find("Manager").GetComponent<Manager>().story==4){
				item_window.GetComponent<BoxCollider2D>().enabled=true;
				linebreak.GetComponent<SpriteRenderer>().enabled=true;
				linebreak.GetComponent<Animator>().enabled=true;
			}else{
				// A food gets the set that includes eat; the last branch below opens a set without
				// it.
				item_window3.SendMessage("open");
				item_canvas3.SendMessage("open");
				eat.SendMessage("open");
				give2.SendMessage("open");
				pack_in2.SendMessage("open");
			}
		}else if(GameObject.Find("Manager").GetComponent<Manager>().story==4){
			item_window.GetComponent<BoxCollider2D>().enabled=true;
			linebreak.GetComponent<SpriteRenderer>().enabled=true;
			linebreak.GetComponent<Animator>().enabled=true;
		}else{
			item_window2.SendMessage("open");
			item_canvas2.SendMessage("open");
			give1.SendMessage("open");
			pack_in1.SendMessage("open");
		}
	}

	/// <summary>
	/// (12, 8) is the click point inside cursorTexture in pixels; OnMouseExit passes null to
	/// restore the default cursor.
	/// </summary>
	void OnMouseEnter () {
		Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}

	void OnMouseExit () {
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}

}
