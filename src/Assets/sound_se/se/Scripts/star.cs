/*
 * Makes a star blink at random. Start schedules Play or Stop after 1, 5 or 10 seconds, and each of
 * these schedules the other with a new random delay, so the sprite keeps alternating between shown
 * and hidden.
 */
using UnityEngine;

public class star : MonoBehaviour {
	public int pattern;
	private Animator anim;
	// Use this for initialization
	void Awake () {
		anim = GetComponent("Animator") as Animator;
	}

	void Start () {
		switch (Random.Range (1, 7)){//「1」から「6」
		case 1:
			Invoke("Play",1);
			break;
		case 2:
			Invoke("Play",5);
			break;
		case 3:
			Invoke("Play",10);
			break;
		case 4:
			Invoke("Stop",1);
			break;
		case 5:
			Invoke("Stop",5);
			break;
		case 6:
			Invoke("Stop",10);
			break;
		}
	}

	void Play(){
		GetComponent<Renderer>().enabled = true;
		// pattern chooses one of three animations; any other value shows the sprite without
		// changing the animation.
		switch (pattern) {
		case 1:
			anim.Play ("star1");
			break;
		case 2:
			anim.Play ("star2");
			break;
		case 3:
			anim.Play ("star3");
			break;
		}
		switch (Random.Range (1, 4)){//「1」から「3」
		case 1:
			Invoke("Stop",1);
			break;
		case 2:
			Invoke("Stop",5);
			break;
		case 3:
			Invoke("Stop",10);
			break;
		}
	}

	void Stop(){
		GetComponent<Renderer>().enabled = false;
		switch (pattern) {
		case 1:
			anim.Play ("stop");
			break;
		case 2:
			anim.Play ("stop");
			break;
		case 3:
			anim.Play ("stop");
			break;
		}
		switch (Random.Range (1, 4)){//「1」から「3」
		case 1:
			Invoke("Play",1);
			break;
		case 2:
			Invoke("Play",5);
			break;
		case 3:
			Invoke("Play",10);
			break;
		}
	}
}
