/*
 * Seats and animates the guest at table three, following the same scheme as the table-two script
 * but keyed on the Manager's table3 number. It uses positive x offsets instead of negative ones.
 * Start fixes the sprite and position. Update switches colliders by Manager.clickable and mode,
 * and switches between talking clips and the still sprite by the two guest_text_n motions. A click
 * starts the guest's dialogue and flags waiter_window_n.now_talking.
 */
using UnityEngine;

public class table_n3 : MonoBehaviour {
	public PolygonCollider2D pc_col, android_col;
	public Texture2D cursorTexture;
	public GameObject table1canvas,Window1,Window1text,Window2,Window2text,waiter_window;
	private Animator anim;
	public Sprite guest1,guest2,guest3,guest4,guest5,guest6;

	/// <summary>
	/// Disabling the animator here keeps the Start sprite visible instead of an animation frame.
	/// </summary>
	void Awake () {
		anim =this.GetComponent("Animator") as Animator;
		this.GetComponent<Animator>().enabled=false;
	}

	void Start () {
		this.GetComponent<PolygonCollider2D>().enabled=false;	
		// Offsets are tuned per guest sprite. Numbers other than 1 to 6 keep the scene's existing
		// position and sprite.
		switch (GameObject.Find("Manager").GetComponent<Manager>().table3){
			case 1:
			this.transform.localPosition = new Vector3(1.44f,-1.67f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest1;
			break;
			case 2:
			this.transform.localPosition = new Vector3(1.66f,-1.66f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest2;
			break;
			case 3:
			this.transform.localPosition = new Vector3(1.51f,-1.65f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest3;
			break;
			case 4:
			this.transform.localPosition = new Vector3(1.55f,-1.7f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest4;
			break;
			case 5:
			this.transform.localPosition = new Vector3(1.61f,-1.66f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest5;
			break;
			case 6:
			this.transform.localPosition = new Vector3(1.59f,-1.68f,0.0f);
			this.GetComponent<SpriteRenderer>().sprite=guest6;
			break;	
		}
	}

	void Update () {
		// When clickable is true, mode picks which of the two colliders receives clicks. When it
		// is false, both are off, which is how the click in OnMouseDown stops further clicks.
		if (GameObject.Find("Manager").GetComponent<Manager>().clickable){
			if (GameObject.Find("Manager").GetComponent<Manager>().mode!="android"){
				this.pc_col.enabled=true;
				android_col.enabled=false;
			}
			else if (GameObject.Find("Manager").GetComponent<Manager>().mode=="android"){
				this.pc_col.enabled=false;
				android_col.enabled=true;
			}
		}
		else if (!GameObject.Find("Manager").GetComponent<Manager>().clickable){
			this.pc_col.enabled=false;
			this.android_col.enabled=false;		
		}
		// If both texts report talk at once, this left-window branch takes priority.
		if (Window1text.GetComponent<guest_text_n>().motion=="talk"){
			this.GetComponent<Animator>().enabled=true;
			switch (GameObject.Find("Manager").GetComponent<Manager>().table3){
				case 1:
				anim.Play("restrant_n_guest1_l");	
				break;
				case 2:
				anim.Play("restrant_n_guest2_l");
				break;
				case 3:
				anim.Play("restrant_n_guest3_l");	
				break;
				case 4:
				anim.Play("restrant_n_guest4_l");	
				break;
				case 5:
				anim.Play("restrant_n_guest5_l");
				break;
				case 6:
				anim.Play("restrant_n_guest6_l");
				break;
			}
		}
		else if (Window2text.GetComponent<guest_text_n>().motion=="talk"){
			this.GetComponent<Animator>().enabled=true;
			switch (GameObject.Find("Manager").GetComponent<Manager>().table3){
				case 1:
				anim.Play("restrant_n_guest1_r");	
				break;
				case 2:
				anim.Play("restrant_n_guest2_r");
				break;
				case 3:
				anim.Play("restrant_n_guest3_r");	
				break;
				case 4:
				anim.Play("restrant_n_guest4_r");	
				break;
				case 5:
				anim.Play("restrant_n_guest5_r");
				break;
				case 6:
				anim.Play("restrant_n_guest6_r");
				break;
			}
		}
		else {
			// The default state is played before disabling the animator so no talking frame stays
			// frozen. The still sprite is then restored for the current guest.
			anim.Play("default");
			this.GetComponent<Animator>().enabled=false;
			switch (GameObject.Find("Manager").GetComponent<Manager>().table3){
				case 1:
				this.GetComponent<SpriteRenderer>().sprite=guest1;
				break;
				case 2:
				this.GetComponent<SpriteRenderer>().sprite=guest2;
				break;
				case 3:
				this.GetComponent<SpriteRenderer>().sprite=guest3;
				break;
				case 4:
				this.GetComponent<SpriteRenderer>().sprite=guest4;
				break;
				case 5:
				this.GetComponent<SpriteRenderer>().sprite=guest5;
				break;
				case 6:
				this.GetComponent<SpriteRenderer>().sprite=guest6;
				break;
			}
		}
	}

	void OnMouseDown (){
		GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
		table1canvas.SendMessage("open");
		// Only guests 3 and 6 go to the second window. Its text drives the _r clips in Update.
		if (GameObject.Find("Manager").GetComponent<Manager>().table3==3 || GameObject.Find("Manager").GetComponent<Manager>().table3==6){
			Window2.SendMessage("open");
			Window2text.SendMessage("Text");
		}
		else {
			Window1.SendMessage("open");
			Window1text.SendMessage("Text");	
		}
		this.GetComponent<PolygonCollider2D>().enabled=false;	
		// This holds back the waiter: waiter_window_n.service then only sets service_ready.
		waiter_window.GetComponent<waiter_window_n>().now_talking=true;
	}
	
	void OnMouseEnter () {
		// (12, 8) is the click point within cursorTexture, in pixels.
		Cursor.SetCursor (cursorTexture, new Vector2(12f,8f), CursorMode.Auto);
	}

	void OnMouseExit () {
		// Passing null returns to the system cursor.
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}
}
