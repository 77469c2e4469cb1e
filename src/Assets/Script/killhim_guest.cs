/*
 * Handles the killhim sprite at the guest spot with the same per-frame reading of Manager.killhim.
 * guest shows it, and unlisted values hide it. The two guest_to transitions play a state and
 * schedule one end callback, after 3.5 s or 2.9 s. Each callback hides the sprite, stops the
 * animator, sets the left sprite, restores the resting position and rewinds the state.
 */
using UnityEngine;

public class killhim_guest : MonoBehaviour {
	Animator anim;
	public Sprite killhim_left_2;

	void Awake(){
		anim = GetComponent("Animator")as Animator;
		// Checking killhim here shows the sprite from the first frame instead of waiting for the
		// first Update.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "guest") {
			GetComponent<Renderer>().enabled = true;
		}
	}

	void Update(){
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) {
		case "guest":
			GetComponent<Renderer>().enabled = true;
			break;
		case "guest_to_counter":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_guest_to_counter");
			if (!IsInvoking ("guest_to_counter_end"))
				Invoke ("guest_to_counter_end",3.5f);
			break;
		case "guest_to_bakery_entrance":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_guest_to_entrance");
			if (!IsInvoking ("guest_to_bakery_entrance_end"))
				Invoke ("guest_to_bakery_entrance_end",2.9f);
			break;
		default:
			GetComponent<Renderer>().enabled = false;
			break;
		}
	}

	void guest_to_counter_end(){
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_left_2;
		transform.localPosition = new Vector3 (-0.115f, -0.6999f, 10.0f);
		anim.Play("killhim_guest_to_counter",-1,0f);
	}

	void guest_to_bakery_entrance_end(){
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_left_2;
		transform.localPosition = new Vector3 (-0.115f, -0.6999f, 10.0f);
		anim.Play("killhim_guest_to_entrance",-1,0f);
	}

	void killhim_left(){
		GetComponent<SpriteRenderer> ().sprite = killhim_left_2;
	}
}
