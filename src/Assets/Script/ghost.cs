/*
 * Shows and animates a ghost sprite on request. It starts hidden with its animator off, and each
 * message method turns the renderer and animator on and plays one named Animator state. The
 * fade-out variants also schedule disappear, which hides the sprite and stops the animator again.
 * The other methods leave the sprite visible until another call.
 */
using UnityEngine;

public class ghost : MonoBehaviour {
	Animator anim;

	void Awake () {
		// anim is cached once, while the enable flags go through fresh GetComponent calls on the
		// same Animator.
		anim = GetComponent("Animator") as Animator;
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
	}

	/// <summary>
	/// Parameterless private methods like this one can be reached by name through SendMessage or
	/// Invoke.
	/// </summary>
	void Left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghost_left");
	}

	void Right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghost_right");
	}

	void day_Left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghost_day_left");
	}

	void day_Right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghost_day_right");
	}

	void fadein_left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_in_l");
	}

	void fadein_right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_in_r");
	}

	void fadeout_left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_out_l");
		// disappear runs 1 s after the clip starts, whatever the clip's length.
		Invoke ("disappear", 1.0f);
	}

	void fadeout_right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_out_r");
		Invoke ("disappear", 1.0f);
	}

	void fadein50_left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_in50_l");
	}

	void fadein50_right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_in50_r");
	}

	void fadeout50_left(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_out50_l");
		Invoke ("disappear", 1.0f);
	}

	void fadeout50_right(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghostmotion_out50_r");
		Invoke ("disappear", 1.0f);
	}

	void disappear(){
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
	}

	void sick(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().enabled = true;
		anim.Play("ghost_sick");
	}
}
