/*
 * Runs the eat button in the bread item window. Its collider stays off until an open message
 * arrives, and a close message or a click turns it off again. A click closes the item windows,
 * resets the cursor and sends watasu. At the manhole, while story is 5, it moves story to 6 and
 * starts the homeless event. Anywhere else, killhim becomes "eat_" plus Manager.item for 1.5 s,
 * and then end restores the saved position and turns clicks and the menu back on.
 */
using UnityEngine;

//「たべる」ボタン (パンのアイテムウィンドウ、「わたす」のとなり)
public class eat : MonoBehaviour {

	public Texture2D cursorTexture;

	public GameObject item_image;
	public GameObject item_window;
	public GameObject item_window3;
	public GameObject item_canvas;
	public GameObject item_canvas3;
	public GameObject give2;
	public GameObject pack_in2;

	//食べはじめたときの位置
	public string position;

	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void open(){
		GetComponent<BoxCollider2D>().enabled = true;
	}

	void close(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown(){
		// The position is saved first because the else branch overwrites killhim and end needs the
		// old value.
		position = GameObject.Find("Manager").GetComponent<Manager>().killhim;
		GetComponent<BoxCollider2D>().enabled = false;
		item_window.SendMessage("close");
		item_image.SendMessage("close");
		item_canvas.SendMessage("close");
		item_window3.SendMessage("close");
		item_canvas3.SendMessage("close");
		give2.SendMessage("close");
		pack_in2.SendMessage("close");
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

		//パンをひとつへらす
		GameObject.Find("わたす").SendMessage("watasu");

		//マンホールで パンのにおいに ホームレスが気づく
		if(position == "manhole" && GameObject.Find("Manager").GetComponent<Manager>().story == 5){
			GameObject.Find("Manager").GetComponent<Manager>().story = 6;
			GameObject.Find("homeless").SendMessage("event_homeless1");
		}else{
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "eat_" + GameObject.Find("Manager").GetComponent<Manager>().item;
			Invoke("end", 1.5f);
		}
	}

	void end(){
		GameObject.Find("Manager").GetComponent<Manager>().killhim = position;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}

	void OnMouseEnter(){
		Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}

	void OnMouseExit(){
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
