/*
 * Runs a timed cutscene in the room: it places and animates killhim and the ghost, plays music,
 * fades the screen and finally loads the night room. Steps chain through Invoke delays. Several
 * steps open ghost_text, and its event2_text component messages back the next step once the player
 * has clicked past a block of lines. Shared progress sits on the Manager object found by name,
 * including story, killhim, menu and clickable, and the values written just before the next scene
 * loads.
 */
using UnityEngine;

public class event2 : MonoBehaviour {
	
	public GameObject killhim;
	public GameObject ghost;
	public GameObject ghost_motion;
	public GameObject ghost_text;
	private Animator killhim_anim, ghost_anim, ghost_motion_anim;
	public Sprite killhim_left, killhim_right, killhim_ahead;
	public GameObject MENU_android;
	
	/// <summary>
	/// Manager.killhim picks killhim's starting spot and sprite; for values other than "switch" or
	/// "bed" the scene's own placement stays. Timed from load, event2_1 runs at 2 s, the music
	/// starts at 4 s and the first dialogue opens at 4.5 s.
	/// </summary>
	void Awake(){
		killhim_anim = killhim.GetComponent("Animator") as Animator;
		ghost_anim = ghost.GetComponent("Animator") as Animator;
		ghost_motion_anim = ghost_motion.GetComponent("Animator") as Animator;
		ghost_anim.Play("ghost_room");
		if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "switch"){
			killhim.transform.localPosition = new Vector3(1.5542f, -0.61099f, 0f);
			killhim.GetComponent<SpriteRenderer>().sprite = killhim_right;
		} else if(GameObject.Find("Manager").GetComponent<Manager>().killhim ==  "bed"){
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
			killhim.transform.localPosition = new Vector3(0.69198f, -0.571f, 0f);
			killhim.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
		}
		Invoke("event2_1", 2f);
		GameObject.Find("Manager").GetComponent<Manager>().story = 4;
	}
	
	void event2_1 () {
		if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "switch"){
			killhim.GetComponent<Animator>().enabled = true;
			killhim_anim.Play("killhim_switch_to_center");
		} else if(GameObject.Find("Manager").GetComponent<Manager>().killhim ==  "bed"){
			killhim.GetComponent<Animator>().enabled = true;
			killhim_anim.Play("killhim_bed_to_center");
		}
		Invoke("event2_2_bgm", 2f);
		Invoke("event2_2", 2.5f);
	}
	
	void event2_2_bgm(){
		GetComponent<AudioSource>().Play();
	}
	
	void event2_2(){
		// With its animator off, killhim stays where the walk animation left it while the dialogue
		// runs.
		killhim.GetComponent<Animator>().enabled = false;
		ghost_text.SendMessage("open");
	}
	
	void event2_3(){
		Invoke("event2_4", 1f);
	}
	
	void event2_4(){
		killhim.GetComponent<Animator>().enabled = true;
		killhim_anim.Play("killhim_talk_n");
		Invoke("event2_5", 2f);
	}
	
	void event2_5(){
		killhim.GetComponent<Animator>().enabled = false;
		ghost_text.SendMessage("open");
	}
	
	void event2_6(){
		Invoke("event2_7", 3f);
	}
	
	void event2_7(){
		ghost_text.SendMessage("open");
	}
	
	void event2_8(){
		Invoke("event2_9", 1.5f);
	}
	
	void event2_9(){
		ghost_text.SendMessage("open");
	}
	
	void event2_10(){
		ghost.GetComponent<PolygonCollider2D>().enabled = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		ghost_text.GetComponent<event2_text>().turn = 100;
		Application.LoadLevelAdditive("menu");
	}
	
	/// <summary>
	/// Called when the reminder closes; it restores the same clickable state as event2_10 without
	/// loading the menu again.
	/// </summary>
	void event2_10_(){
		ghost.GetComponent<PolygonCollider2D>().enabled = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
	}
	
	/// <summary>
	/// Stops the music and plays the ghost's exit animations. It sets turn to 26 so that the box
	/// event2_12 reopens continues the script.
	/// </summary>
	void event2_11(){
		GetComponent<AudioSource>().Stop();
		ghost.transform.localPosition = new Vector3(-0.522f, -0.585f, 0f);
		ghost.GetComponent<PolygonCollider2D>().enabled = false;
		ghost.GetComponent<Animator>().enabled = true;
		ghost_anim.Play("ghostmotion_out_r");
		ghost_motion.GetComponent<SpriteRenderer>().enabled = true;
		ghost_motion.GetComponent<Animator>().enabled = true;
		ghost_motion_anim.Play("ghostmotion_right");
		ghost_text.GetComponent<event2_text>().turn = 26;
		Invoke("event2_12", 2f);
	}
	
	void event2_12(){
		ghost.GetComponent<SpriteRenderer>().enabled = false;
		ghost.GetComponent<Animator>().enabled = false;
		ghost_motion.GetComponent<SpriteRenderer>().enabled = false;
		ghost_motion.GetComponent<Animator>().enabled = false;
		ghost_text.SendMessage("open");
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		// Hides whichever menu root matches Manager.mode.
		if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android"){
			GameObject.Find("MENU").SetActive(false);
		} else{
			GameObject.Find("MENU_android").SetActive(false);
		}
	}
	
	void event2_13(){
		killhim.GetComponent<Animator>().enabled = true;
		killhim_anim.Play("killhim_center_to_town");
		Invoke("event2_14", 1f);
	}
	
	void event2_14(){
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke("event2_15", 3f);
	}
	
	void event2_15(){
		killhim_anim.Play("killhim_into_room_to_center");
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeOUT").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke("event2_16", 2f);
	}
	
	void event2_16(){
		killhim.GetComponent<Animator>().enabled = false;
		ghost.GetComponent<SpriteRenderer>().enabled = true;
		ghost.GetComponent<Animator>().enabled = true;
		ghost_anim.Play("ghostmotion_in_r");
		ghost_motion.GetComponent<SpriteRenderer>().enabled = true;
		ghost_motion.GetComponent<Animator>().enabled = true;
		ghost_motion_anim.Play("ghostmotion_left");
		Invoke("event2_17", 1f);
	}
	
	void event2_17(){
		ghost_motion.GetComponent<SpriteRenderer>().enabled = false;
		ghost_motion.GetComponent<Animator>().enabled = false;
		ghost_anim.Play("ghost_room");
		ghost.transform.localPosition = new Vector3(-0.522f, -0.575f, 0f);
		Invoke("event2_18", 2f);
	}
	
	void event2_18(){
		ghost_text.SendMessage("open");
	}
	
	void event2_19(){
		Invoke("event2_20", 0.5f);
	}
	
	void event2_20(){
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke("event2_21", 2f);
	}
	
	/// <summary>
	/// Sets story to 5 and writes the night room's starting values on Manager, then loads
	/// room-night. The fade started 2 s earlier covers the switch.
	/// </summary>
	void event2_21(){
		GameObject.Find("Manager").GetComponent<Manager>().story = 5;
		GameObject.Find("Manager").GetComponent<Manager>().scene = "room-night";
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "entrance";
		GameObject.Find("Manager").GetComponent<Manager>().switch_ = "off";
		GameObject.Find("Manager").GetComponent<Manager>().ghost_posi = "left";
		Application.LoadLevel("room-night");
	}
}
