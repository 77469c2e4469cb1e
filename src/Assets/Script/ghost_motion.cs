/*
 * Plays a short ghost motion clip and then hides it. The object starts hidden with its animator
 * off. Left, Right, Front and Back each turn both on, play a named state and schedule end, after
 * 1.1 s for the sides and 0.5 s for front and back.
 */
using UnityEngine;

public class ghost_motion : MonoBehaviour {
	Animator anim;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
	}

	void Left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_left");
		Invoke ("end", 1.1f);
	}

	void Right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_right");
		Invoke ("end", 1.1f);
	}

	void Front(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_front");
		Invoke ("end", 0.5f);
	}

	void Back(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_back");
		Invoke ("end", 0.5f);
	}

	void end(){
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
	}
}
