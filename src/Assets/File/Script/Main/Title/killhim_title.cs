/*
 * Keeps the title character's Animator off until a walk message arrives, such as the one first
 * sends on click; walk then enables the Animator and plays the walk state.
 */
using UnityEngine;

public class killhim_title : MonoBehaviour {
	private Animator anim;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		GetComponent<Animator>().enabled = true;
		GetComponent<Animator>().enabled = false;
	}

	void walk () {
		GetComponent<Animator>().enabled = true;
		anim.Play ("killhim_title_walk");
	}
}
