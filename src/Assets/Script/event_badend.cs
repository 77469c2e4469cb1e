/*
 * Plays the bad ending as a chain of timed steps, where each badend method schedules the next with
 * Invoke. After the opening clips start, the ghost animates 6 s later and its sorting order rises
 * 2.2 s after that. The car plays its second clip 2.2 s later, and the fade-in starts 0.3 s after
 * that. Manager is then destroyed and Title loads 3.4 s later, about 14.1 s after Start.
 */
using UnityEngine;

public class event_badend : MonoBehaviour {
	public GameObject insidecar, bg, ghost, Manager;
	public Animator insidecar_anim, bg_anim, ghost_anim;

	void Awake(){
		insidecar_anim = insidecar.GetComponent("Animator")as Animator;
		bg_anim = bg.GetComponent("Animator")as Animator;
		ghost_anim = ghost.GetComponent("Animator")as Animator;
		insidecar_anim.GetComponent<Animator>().enabled = true;
		bg_anim.GetComponent<Animator>().enabled = true;
		// The ghost's animator stays off until badend2, so its clip does not run early.
		ghost_anim.GetComponent<Animator>().enabled = false;
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
	}

	void Start () {
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		insidecar_anim.Play("event_badend_insidecar");
		bg_anim.Play("event_badend_bg");
		SendMessage ("badend1");
	}

	void badend1(){
		Invoke ("badend2", 6.0f);
	}

	void badend2(){
		ghost_anim.GetComponent<Animator>().enabled = true;
		ghost_anim.Play("event_badend_ghost");
		Invoke ("badend3", 2.2f);
	}

	void badend3(){
		ghost.GetComponent<SpriteRenderer>().sortingOrder = 3;
		Invoke ("badend4", 2.2f);
	}

	void badend4(){
		insidecar_anim.Play("event_badend_insidecar2");
		Invoke ("badend5", 0.3f);
	}

	void badend5(){
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;        
		Invoke ("badend6", 3.4f);
	}

	void badend6(){
		Manager = GameObject.Find ("Manager");
		Destroy (Manager);
		Application.LoadLevel ("Title");
	}
}
