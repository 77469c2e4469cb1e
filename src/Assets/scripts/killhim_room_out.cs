/*
 * Plays a short animation while the Manager's killhim reads "room_out", then resets the sprite.
 * Here one state both shows the sprite and runs the Animator. The reset, one second later, hides
 * the sprite, sets killhim_ahead_2 and moves it to (2.083541, -0.1, 10).
 */
using UnityEngine;

public class killhim_room_out : MonoBehaviour
{
    private Animator anim;
    public Sprite killhim_ahead_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
        if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "room_out")
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "room_out":
                GetComponent<Renderer>().enabled = true;
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_out");
                // While killhim holds "room_out", each reset is followed on the next frame by
                // another show and Invoke. The cycle therefore repeats about once a second until
                // Manager changes the value.
                if (!IsInvoking("room_out_end")) Invoke("room_out_end", 1);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    void room_out_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.1f, 10.0f);
        anim.Play("killhim_room_out", -1, 0);
    }
}
