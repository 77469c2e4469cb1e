/*
 * Shows the killhim sprite at the bakery entrance and plays its walks from there, driven only by
 * the Manager.killhim string read each frame. The resting value shows the sprite, and any unlisted
 * value hides it. Each transition value turns on the animator, plays the matching state and
 * schedules one end callback. That callback hides the sprite, stops the animator, sets the back
 * sprite, restores the resting position and rewinds the state.
 */
using UnityEngine;

public class killhim_bakery_entrance : MonoBehaviour {
    Animator anim;
    public Sprite killhim_back_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "bakery_entrance":
                GetComponent<Renderer>().enabled = true;
                break;
            // Transition cases leave the renderer as the resting case set it. IsInvoking keeps the
            // per-frame Update from stacking timers while the value holds. If the value still
            // holds after the callback, the next frame starts the animation and the timer again.
            case "entrance_to_counter":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_entrance_to_counter");
                if (!IsInvoking("entrance_to_counter_end"))
                    Invoke("entrance_to_counter_end", 2.4f);
                break;
            case "entrance_to_guest":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_entrance_to_guest");
                if (!IsInvoking("entrance_to_guest_end"))
                    Invoke("entrance_to_guest_end", 1.3f);
                break;
            case "entrance_to_bakery_entrance":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_entrance_to_entrance");
                if (!IsInvoking("entrance_to_bakery_entrance_end"))
                    Invoke("entrance_to_bakery_entrance_end", 1.8f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

	void entrance_to_counter_end(){
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
		transform.localPosition = new Vector3 (1.3013f, -0.6999f, 10.0f);
        anim.Play("killhim_entrance_to_counter", -1, 0f);
	}

    void entrance_to_guest_end()
    {
		GetComponent<Renderer> ().enabled = false;	
		GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
		transform.localPosition = new Vector3 (1.3013f, -0.6999f, 10.0f);
		anim.Play("killhim_entrance_to_guest", -1, 0f);
    }

	void entrance_to_bakery_entrance_end(){
		GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
		transform.localPosition = new Vector3 (1.3013f, -0.6999f, 10.0f);
        anim.Play("killhim_entrance_to_entrance", -1, 0f);	
	}
}
