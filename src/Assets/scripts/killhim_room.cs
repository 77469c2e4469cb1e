/*
 * Runs the character's sprite for routes leaving the room, following the Manager component's
 * killhim string, which it reads each frame. The value "room" shows the sprite, including at load.
 * Each "room_to_…" value, "room_to_room" among them, enables the Animator, plays that state and
 * queues the matching end method after its own delay, and other values hide the sprite. The end
 * methods share one reset: the sprite is hidden, the Animator is turned off, killhim_ahead_2
 * becomes the sprite, the local position is set to (2.083541, -0.731, 10) and the state is rewound
 * to normalized time 0.
 */
using UnityEngine;

public class killhim_room : MonoBehaviour {

    private Animator anim;
    /// <summary>
    /// Resting sprite set back by every end method.
    /// </summary>
    public Sprite killhim_ahead_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
        // Needs the Manager object to be active when this Awake runs. The check makes a starting
        // "room" value visible before any Update.
        if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "room")
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "room":
                GetComponent<Renderer>().enabled = true;
                break;
            // Unlike in killhim_point, the same-place route here is a full animation with a 2.3 s
            // reset.
            case "room_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_room");
                if (!IsInvoking("room_to_room_end")) Invoke("room_to_room_end", 2.3f);
                break;
            case "room_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_station");
                if (!IsInvoking("room_to_station_end")) Invoke("room_to_station_end", 2.6f);
                break;
            case "room_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_bakery");
                if (!IsInvoking("room_to_bakery_end")) Invoke("room_to_bakery_end", 2.3f);
                break;
            case "room_to_restrant":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_restrant");
                if (!IsInvoking("room_to_restrant_end")) Invoke("room_to_restrant_end", 4.0f);
                break;
            case "room_to_point":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_point");
                if (!IsInvoking("room_to_point_end")) Invoke("room_to_point_end", 3.6f);
                break;
            case "room_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_port");
                // The reset is queued on first entry and is not cancelled if killhim moves on
                // sooner. It can therefore still hide the sprite after 5 s under a newer value,
                // and a "room" value shows it again on the following frame.
                if (!IsInvoking("room_to_port_end")) Invoke("room_to_port_end", 5.0f);
                break;
            case "room_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_room_to_boy");
                if (!IsInvoking("room_to_boy_end")) Invoke("room_to_boy_end", 1.6f);
                break;
            default:
                // Catches every value not listed above, so this sprite is hidden whenever killhim
                // names a state of another location, such as "left" or "point".
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Play with layer -1 and normalized time 0 rewinds the state after the Animator is turned off.
    /// If killhim still reads "room_to_room", the next Update turns the Animator on and schedules
    /// this method again.
    /// </summary>
    void room_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_room", -1, 0);
    }

    void room_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_station", -1, 0);
    }

    void room_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_bakery", -1, 0);
    }

    void room_to_restrant_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_restrant", -1, 0);
    }

    void room_to_point_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_point", -1, 0);
    }

    void room_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_port", -1, 0);
    }

    void room_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        transform.localPosition = new Vector3(2.083541f, -0.731f, 10.0f);
        anim.Play("killhim_room_to_boy", -1, 0);
    }
}
