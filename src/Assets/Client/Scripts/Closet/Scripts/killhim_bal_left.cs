/*
 * Follows the same pattern for "bal_left": Update polls Manager.killhim each frame and shows the
 * sprite in that state. "left_to_room" or "left_to_right" runs a clip and queues one end method.
 * Any other state hides the sprite. End methods swap in killhim_left_2 and reset the position.
 */
using UnityEngine;

public class killhim_bal_left : MonoBehaviour {
	
	private Animator anim;
	public Sprite killhim_left_2;
	
	void Awake () {
		anim = GetComponent("Animator") as Animator;
		if(GameObject.Find("Manager").GetComponent<Manager>().killhim=="bal_left") {
			GetComponent<Renderer>().enabled = true;
		}
	}
	
	void Update () {
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim) {
		case "bal_left":
			GetComponent<Renderer>().enabled = true;
			break;
		case "left_to_room":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_left_to_room");
			if (!IsInvoking("left_to_room_end")) Invoke("left_to_room_end", 1.9f);
			break;
		// This state and left_to_left_end below do nothing, so the renderer keeps its previous
		// enabled value.
		case "left_to_left":
			break;
		case "left_to_right":
			GetComponent<Animator>().enabled = true;
			anim.Play("killhim_left_to_right");
			if (!IsInvoking("left_to_right_end")) Invoke("left_to_right_end", 1.1f);
			break;
		default:
			GetComponent<Renderer>().enabled = false;
			break;
		}
	}
	
	void left_to_room_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_left_2;
		transform.localPosition = new Vector3(-3.46f, 0.074f, 10);
		// Playing on layer -1 at normalized time 0 requests the clip from its first frame for the
		// next run.
		anim.Play("killhim_left_to_room", -1, 0.0f);
	}
	void left_to_left_end() {
	}
	void left_to_right_end() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer>().sprite = killhim_left_2;
		transform.localPosition = new Vector3(-3.46f, 0.074f, 10);
		anim.Play("killhim_left_to_right", -1, 0.0f);
	}
}
