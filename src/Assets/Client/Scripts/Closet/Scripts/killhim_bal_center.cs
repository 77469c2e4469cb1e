/*
 * Shows or animates one sprite by reading the string killhim on the Manager object, found by name
 * every frame. "bal_center" shows it; each "center_to_" state enables the Animator, plays a clip
 * and queues a matching end method once; any other state hides it. End methods hide the sprite,
 * stop the Animator, swap in killhim_ahead_2, reset the position and request the clip at time
 * zero.
 */
using UnityEngine;

public class killhim_bal_center : MonoBehaviour {
	
	private Animator anim;
	public Sprite killhim_ahead_2;
	
	void Awake () {
		// Awake can only turn the renderer on; hiding is left to the default case in Update.
		anim = GetComponent("Animator") as Animator;
		if(GameObject.Find("Manager").GetComponent<Manager>().killhim=="bal_center") {
			GetComponent<Renderer>().enabled = true;
		}
	}
	
	void Update () {
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim) {
		case "bal_center":
			GetComponent<Renderer>().enabled = true;
			break;
		case "center_to_room":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_ahead_to_room");
			// Update reaches this case every frame, so IsInvoking stops a second callback from
			// being queued while one is still pending.
			if (!IsInvoking("ahead_to_room_end")) Invoke("ahead_to_room_end", 1.2f);
			break;
		case "center_to_left":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_ahead_to_left");
			if (!IsInvoking("ahead_to_left_end")) Invoke("ahead_to_left_end", 0.7f);
			break;
		case "center_to_right":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_ahead_to_right");
			if (!IsInvoking("ahead_to_right_end")) Invoke("ahead_to_right_end", 0.7f);
			break;
		default:
			GetComponent<Renderer>().enabled = false;
			break;
		}
	}
	
	void ahead_to_room_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
		transform.localPosition = new Vector3(-3.2916f, 0.074f, 10);
		anim.Play("killhim_ahead_to_room", -1, 0.0f);
	}
	void ahead_to_left_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
		transform.localPosition = new Vector3(-3.2916f, 0.074f, 10);
		anim.Play("killhim_ahead_to_left", -1, 0.0f);
	}
	void ahead_to_right_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
		transform.localPosition = new Vector3(-3.2916f, 0.074f, 10);
		anim.Play("killhim_ahead_to_right", -1, 0.0f);
	}
}
