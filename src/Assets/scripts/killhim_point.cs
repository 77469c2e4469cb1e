/*
 * Handles the character's sprite at the point location, driven by the Manager's killhim string,
 * which it reads each frame. "point" shows the sprite. Each "point_to_…" route except
 * "point_to_point" plays its Animator state and schedules a reset after that route's delay. Any
 * unlisted value hides the sprite. Each reset hides the sprite, stops the Animator, assigns
 * killhim_back_2, returns the object to its fixed start position and rewinds the state.
 */
using UnityEngine;

public class killhim_point : MonoBehaviour
{
    private Animator anim;
    public Sprite killhim_back_2;

    void Awake()
    {
        // Awake does not check killhim here, so a starting "point" value shows the sprite only
        // from the first Update.
        anim = GetComponent("Animator") as Animator;
    }

    void Update()
    {
        // GameObject.Find and GetComponent run on every frame, so the object named Manager must
        // exist for as long as this script is enabled.
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "point":
                GetComponent<Renderer>().enabled = true;
                break;
            case "point_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_room");
                // The pending call is not cancelled when killhim changes, so it fires on schedule
                // even if another value has taken over. If that value is "point", the sprite is
                // shown again on the next frame.
                if (!IsInvoking("point_to_room_end")) Invoke("point_to_room_end", 5.2f);
                break;
            case "point_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_station");
                if (!IsInvoking("point_to_station_end")) Invoke("point_to_station_end", 4.9f);
                break;
            case "point_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_bakery");
                if (!IsInvoking("point_to_bakery_end")) Invoke("point_to_bakery_end", 3.8f);
                break;
            case "point_to_restrant":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_restrant");
                if (!IsInvoking("point_to_restrant_end")) Invoke("point_to_restrant_end", 2.4f);
                break;
            // This value matches no transition and does nothing. The default case does not hide
            // the sprite for it, so the renderer and Animator keep their current settings.
            case "point_to_point":
                break;
            case "point_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_port");
                if (!IsInvoking("point_to_port_end")) Invoke("point_to_port_end", 2.5f);
                break;
            case "point_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_point_to_boy");
                if (!IsInvoking("point_to_boy_end")) Invoke("point_to_boy_end", 3.1f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// Leaves killhim_back_2 as the resting sprite and (-2.5, -0.4112554, 10) as the start
    /// position. The sprite stays hidden until Manager sets "point" again, since only that case
    /// enables the renderer.
    /// </summary>
    void point_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_room", -1, 0);
    }

    void point_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_station", -1, 0);
    }

    void point_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_bakery", -1, 0);
    }

    void point_to_restrant_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_restrant", -1, 0);
    }

    void point_to_point_end()
    {
    }

    void point_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_port", -1, 0);
    }

    void point_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
        transform.localPosition = new Vector3(-2.5f, -0.4112554f, 10.0f);
        anim.Play("killhim_point_to_boy", -1, 0);
    }
}
