/*
 * Drives a cutscene: on load it shows the fade cover and plays the ghost's animation. After 3 s it
 * tells ghost_text to open its dialogue, and 0.5 s later it starts this object's AudioSource. When
 * the dialogue sends "end" back, it waits 2.5 s and loads either the trial-end scene or the next
 * story scene.
 */
using UnityEngine;

public class event3 : MonoBehaviour {
	public GameObject ghost;
	public GameObject ghost_window, ghost_canvas;
	public GameObject ghost_text;

	Animator ghost_anim;

	void Awake(){
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		ghost_anim = ghost.GetComponent("Animator") as Animator;
		ghost_anim.Play("ghost_fat");
	}

	void Start () {
		Invoke ("event3_1", 3.0f);
		Invoke ("event3_bgm", 3.5f);
	}

	void event3_1(){
		ghost_text.SendMessage ("open");
	}

	void event3_bgm(){
		GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Called by name from the dialogue script's end_fade. The trial flag on Manager picks which
	/// scene loads after the delay.
	/// </summary>
	void end(){
		if (GameObject.Find ("Manager").GetComponent<Manager> ().trial) {
			Invoke ("trial_end", 2.5f);
		} else {
			Invoke ("go_to_chapter2", 2.5f);
		}
	}

	void trial_end(){
		Application.LoadLevel ("trial_end");
	}

	void go_to_chapter2(){
		GameObject.Find("Manager").GetComponent<Manager>().story = 8;
		GameObject.Find("Manager").GetComponent<Manager>().scene = "room-night";
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "entrance";
		GameObject.Find("Manager").GetComponent<Manager>().switch_ = "off";
		GameObject.Find("Manager").GetComponent<Manager>().ghost = "";
		GameObject.Find("Manager").GetComponent<Manager>().ghost_posi = "left";
		Application.LoadLevel ("room-night");
	}
}
