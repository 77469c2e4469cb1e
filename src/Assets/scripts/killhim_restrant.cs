/*
 * Animates the character's sprite out of the restrant location according to the Manager's killhim
 * string, which it checks every frame. "restrant" shows the sprite. Each route value enables the
 * Animator, plays the matching state and schedules an end method after a route-specific delay, and
 * unknown values hide the sprite. "restrant_to_restrant" instead turns the sprite to
 * killhim_back_2 once the Manager's money reaches 300. Every end method hides the sprite, stops
 * the Animator, sets killhim_ahead_2, moves it back to its fixed start and rewinds the state.
 */
using UnityEngine;

public class killhim_restrant : MonoBehaviour
{
    private Animator anim;
    /// <summary>
    /// Resting sprite restored by every end method.
    /// </summary>
    public Sprite killhim_ahead_2;
    /// <summary>
    /// Assigned only by the restrant_to_restrant money check.
    /// </summary>
    public Sprite killhim_back_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
        // Makes the sprite visible from load when the character starts at "restrant".
        if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "restrant")
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "restrant":
                GetComponent<Renderer>().enabled = true;
                break;
            case "restrant_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_room");
                if (!IsInvoking("restrant_to_room_end")) Invoke("restrant_to_room_end", 4.8f);
                break;
            case "restrant_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_station");
                if (!IsInvoking("restrant_to_station_end")) Invoke("restrant_to_station_end", 4.5f);
                break;
            case "restrant_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_bakery");
                if (!IsInvoking("restrant_to_bakery_end")) Invoke("restrant_to_bakery_end", 3.2f);
                break;
            // Checked every frame, with no Animator or timer. At a money value of 300 or more the
            // sprite swaps, and at 299 nothing changes. Nothing in this case sets the sprite back;
            // only an end method does.
            case "restrant_to_restrant":
                if (GameObject.Find("Manager").GetComponent<Manager>().money >= 300)
                {
                    GetComponent<SpriteRenderer>().sprite = killhim_back_2;
                }
                break;
            case "restrant_to_point":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_point");
                // At 1.6 s, this is the shortest route delay from here. The guard stops repeat
                // scheduling while the value holds, but a pending call is not cancelled if killhim
                // changes first.
                if (!IsInvoking("restrant_to_point_end")) Invoke("restrant_to_point_end", 1.6f);
                break;
            case "restrant_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_port");
                if (!IsInvoking("restrant_to_port_end")) Invoke("restrant_to_port_end", 2.9f);
                break;
            case "restrant_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_restrant_to_boy");
                if (!IsInvoking("restrant_to_boy_end")) Invoke("restrant_to_boy_end", 2.1f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Hides the sprite and parks it at (-1.65, -0.625, 10), then plays the state from normalized
    /// time 0. If killhim still names this route on the next frame, Update enables the Animator and
    /// schedules this call again.
    /// </summary>
    void restrant_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_room", -1, 0);
    }

    void restrant_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_station", -1, 0);
    }

    void restrant_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_bakery", -1, 0);
    }

    void restrant_to_point_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_point", -1, 0);
    }

    void restrant_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_port", -1, 0);
    }

    void restrant_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(-1.65f, -0.625f, 10.0f);
        anim.Play("killhim_restrant_to_boy", -1, 0);
    }
}
