/*
 * Plays the waiter's right, left and service clips when those methods are called by name through
 * SendMessage. 2.3 seconds after Start, it opens the speech window, canvas and first line and
 * plays a sound.
 */
using UnityEngine;

public class waiter : MonoBehaviour {

	private Animator anim;
	public GameObject waiter_window,waiter_canvas,waiter_text,se;

	void Start () {
		anim =this.GetComponent("Animator") as Animator;
		Invoke("Waiter", 2.3f);
	}

	void Waiter (){
		waiter_window.SendMessage("open");
		waiter_canvas.SendMessage("open");
		waiter_text.SendMessage("Text");
		se.SendMessage("Play");
	}

	void right (){
		anim.Play("waiter_right");
	}

	void left (){
		anim.Play("waiter_left");
	}

	void service (){
		anim.Play("waiter_service");
	}
}
