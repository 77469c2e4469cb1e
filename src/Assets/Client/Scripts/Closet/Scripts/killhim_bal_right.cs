/*
 * Follows the same pattern for "bal_right": Update polls Manager.killhim each frame and shows the
 * sprite in that state. "right_to_room" or "right_to_left" runs a clip and queues one end method.
 * Any other state hides the sprite. End methods swap in killhim_right_2 and reset the position.
 */
using UnityEngine;

public class killhim_bal_right : MonoBehaviour {
	
	private Animator anim;
	public Sprite killhim_right_2;
	
	void Awake () {
		anim = GetComponent("Animator") as Animator;
		if(GameObject.Find("Manager").GetComponent<Manager>().killhim=="bal_right") {
			GetComponent<Renderer>().enabled = true;
		}
	}
	
	void Update () {
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim) {
		case "bal_right":
			GetComponent<Renderer>().enabled = true;
			break;
		case "right_to_room":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_right_to_room");
			if (!IsInvoking("right_to_room_end")) Invoke("right_to_room_end", 1.9f);
			break;
		case "right_to_left":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_right_to_left");
			if (!IsInvoking("right_to_left_end")) Invoke("right_to_left_end", 1.1f);
			break;
		// This state and right_to_right_end below do nothing, so the renderer keeps its previous
		// enabled value.
		case "right_to_right":
			break;
		default:
			GetComponent<Renderer>().enabled = false;
			break;
		}
	}
	
	void right_to_room_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_right_2;
		transform.localPosition = new Vector3(-3.0816f, 0.074f, 10);
		anim.Play("killhim_right_to_room", -1, 0.0f);
	}
	void right_to_left_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_right_2;
		transform.localPosition = new Vector3(-3.0816f, 0.074f, 10);
		// Playing on layer -1 at normalized time 0 requests the clip from its first frame for the
		// next run.
		anim.Play("killhim_right_to_left", -1, 0.0f);
	}
	void right_to_right_end() {
	}
}
