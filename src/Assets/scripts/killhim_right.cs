/*
 * Plays the character's departures from the right location on one sprite, using the killhim string
 * held by the Manager object, which it reads every frame. "right" shows the sprite, and a
 * "right_to_…" value starts the route's Animator state and queues its reset after a per-route
 * delay. Anything else hides the sprite. Each reset hides the sprite, switches off the Animator,
 * loads killhim_left_2, restores the local position (2.738312, -0.731, 10) and sets the state back
 * to time 0.
 */
using UnityEngine;

public class killhim_right : MonoBehaviour
{
    /// <summary>
    /// Found once by type-name lookup. It is null when no Animator is attached, and the Play calls
    /// then throw.
    /// </summary>
    private Animator anim;
    public Sprite killhim_left_2;

    void Awake()
    {
        // There is no visibility check at load, so an initial "right" value shows the sprite from
        // the first Update onward.
        anim = GetComponent("Animator") as Animator;
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            // Only this case turns the renderer on; the route cases leave it as it was.
            case "right":
                GetComponent<Renderer>().enabled = true;
                break;
            case "right_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_room");
                // Example: with killhim at "right_to_room" from t = 0, each frame before 2.7 s
                // finds the call pending and skips Invoke. right_to_room_end then runs once, at
                // about 2.7 s.
                if (!IsInvoking("right_to_room_end")) Invoke("right_to_room_end", 2.7f);
                break;
            case "right_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_station");
                if (!IsInvoking("right_to_station_end")) Invoke("right_to_station_end", 2.2f);
                break;
            case "right_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_bakery");
                if (!IsInvoking("right_to_bakery_end")) Invoke("right_to_bakery_end", 2.7f);
                break;
            case "right_to_restrant":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_restrant");
                if (!IsInvoking("right_to_restrant_end")) Invoke("right_to_restrant_end", 4.1f);
                break;
            case"right_to_point":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_point");
                if (!IsInvoking("right_to_point_end")) Invoke("right_to_point_end", 3.6f);
                break;
            case "right_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_port");
                // This is the longest wait here, at 5.2 s. CancelInvoke is never called, so a
                // change of killhim before then does not stop this reset.
                if (!IsInvoking("right_to_port_end")) Invoke("right_to_port_end", 5.2f);
                break;
            case "right_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_right_to_boy");
                if (!IsInvoking("right_to_boy_end")) Invoke("right_to_boy_end", 3.1f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Every right_*_end body is identical apart from the state name, so a change to the resting
    /// sprite or position must be made in all seven.
    /// </summary>
    void right_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_room", -1, 0);
    }

    void right_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_station", -1, 0);
    }

    void right_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_bakery", -1, 0);
    }
    void right_to_restrant_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_restrant", -1, 0);
    }
    void right_to_point_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_point", -1, 0);
    }
    void right_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_port", -1, 0);
    }
    void right_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        transform.localPosition = new Vector3(2.738312f, -0.731f, 10.0f);
        anim.Play("killhim_right_to_boy", -1, 0);
    }
}
