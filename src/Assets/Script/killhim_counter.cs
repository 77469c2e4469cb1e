/*
 * Same per-frame reading of Manager.killhim as the bakery-entrance script, for the counter spot.
 * counter shows the sprite, and unlisted values hide it. The two counter_to transitions enable the
 * animator, play a state and schedule one end callback, after 3.9 s or 3.5 s.
 */
using UnityEngine;

public class killhim_counter : MonoBehaviour {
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
            case "counter":
                GetComponent<Renderer>().enabled = true;
                break;
            case "counter_to_bakery_entrance":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_counter_to_entrance");
                if (!IsInvoking("counter_to_bakery_entrance_end"))
                    Invoke("counter_to_bakery_entrance_end", 3.9f);
                break;
            case "counter_to_guest":
                GetComponent<Animator>().enabled = true;
                anim.Play ("killhim_counter_to_guest");
                if (!IsInvoking("counter_to_guest_end"))
                    Invoke ("counter_to_guest_end", 3.5f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

	void counter_to_bakery_entrance_end(){
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
		transform.localPosition = new Vector3 (-0.66073f, -0.10277f, 10.0f);
        // Layer -1 with normalized time 0 puts the state back at its start, so the next transition
        // begins from the first frame.
        anim.Play("killhim_counter_to_entrance", -1, 0f);
	}

    void counter_to_guest_end()
    {
		GetComponent<Renderer> ().enabled = false;
        GetComponent<Animator>().enabled = false;
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
		transform.localPosition = new Vector3 (-0.66073f, -0.10277f, 10.0f);
        anim.Play("killhim_counter_to_guest", -1, 0f);
    }

	/// <summary>
	/// Swaps in the back sprite only, leaving position, renderer and animator as they are.
	/// </summary>
	void killhim_back(){
		GetComponent<SpriteRenderer> ().sprite = killhim_back_2;
	}
}
