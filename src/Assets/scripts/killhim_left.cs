/*
 * Shows, animates and resets one sprite of the character according to the killhim string on the
 * Manager object's Manager component, which it reads every frame. The value "left" shows the
 * sprite. Each "left_to_…" value enables the Animator, plays the state of the same name with a
 * "killhim_" prefix, and schedules the matching end method after that route's delay. The end
 * method hides the sprite, stops the Animator, swaps in killhim_right_2, moves the object to a
 * fixed local position and rewinds the state. Any other value hides the sprite.
 */
using UnityEngine;

public class killhim_left : MonoBehaviour
{
    /// <summary>
    /// Looked up once by type name. The as-cast gives null when no Animator is attached, and every
    /// anim.Play below needs it.
    /// </summary>
    private Animator anim;
    public Sprite killhim_right_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
        // Shows the sprite at load when killhim already reads "left", without waiting for the
        // first Update. An active object named Manager must exist here, since GameObject.Find
        // returns null otherwise.
        if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "left")
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "left":
                GetComponent<Renderer>().enabled = true;
                break;
            // While killhim stays on a route, each frame re-enables the Animator and plays the
            // state again. The renderer is not touched, so it keeps whatever visibility it had
            // before.
            case "left_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_room");
                // The IsInvoking guard keeps one pending call per route instead of one per frame.
                // Example: if killhim becomes "left_to_room" at t = 0, left_to_room_end runs near
                // t = 4.5 s. If the value is still unchanged then, the next frame schedules it
                // again.
                if (!IsInvoking("left_to_room_end")) Invoke("left_to_room_end", 4.5f);
                break;
            case "left_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_station");
                if (!IsInvoking("left_to_station_end")) Invoke("left_to_station_end", 4.8f);
                break;
            case "left_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_bakery");
                if (!IsInvoking("left_to_bakery_end")) Invoke("left_to_bakery_end", 3.5f);
                break;
            case "left_to_restrant":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_restrant");
                if (!IsInvoking("left_to_restrant_end")) Invoke("left_to_restrant_end", 2.3f);
                break;
            case "left_to_point":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_point");
                if (!IsInvoking("left_to_point_end")) Invoke("left_to_point_end", 1.0f);
                break;
            case "left_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_port");
                if (!IsInvoking("left_to_port_end")) Invoke("left_to_port_end", 2.2f);
                break;
            case "left_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_boy");
                if (!IsInvoking("left_to_boy_end")) Invoke("left_to_boy_end", 2.6f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// The same reset closes every left route and differs only in the state it rewinds. Its effects
    /// stick only if Manager has moved killhim on. Play with normalized time 0 puts the state back
    /// at its start.
    /// </summary>
    void left_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_room", -1, 0);
    }

    void left_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_station", -1, 0);
    }

    void left_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_bakery", -1, 0);
    }

    void left_to_restrant_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_restrant", -1, 0);
    }

    void left_to_point_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_point", -1, 0);
    }

    void left_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_port", -1, 0);
    }

    void left_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_boy", -1, 0);
    }
}
