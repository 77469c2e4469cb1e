/*
 * Drives one sprite from the string field killhim on the Manager component of the scene object
 * named "Manager", which is re-read every frame. The value "boy" shows the sprite. A "boy_to_..."
 * value enables the Animator, plays the matching clip and schedules its _end method once. Any
 * other value hides the sprite. Each _end method hides the sprite, disables the Animator, puts
 * back killhim_left_2 at local position (0.85, -0.89, 10), and rewinds the clip. "boy_to_boy"
 * plays no clip and only sets the resting sprite.
 */
using UnityEngine;
public class killhim_boy : MonoBehaviour
{
    Animator anim;

    /// <summary>
    /// Resting sprite used by the _end methods, the "boy_to_boy" case and killhim_left.
    /// </summary>
    public Sprite killhim_left_2;
    void Awake()
    {
        //获取当前脚本组件
        anim = this.GetComponent("Animator") as Animator;
        // Makes the sprite visible right away when killhim is already "boy" at load.
        if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "boy")
        { 
            this.GetComponent<Renderer>().enabled = true;
        }
    }
    /// <summary>
    /// Needs an active object named "Manager" with a Manager component in every frame, or the
    /// lookup throws.
    /// </summary>
    void Update()
    {
        //获得Manager脚本里的字符串，采用不同的动画播放策略
        string kill = GameObject.Find("Manager").GetComponent<Manager>().killhim;
        switch (kill)
        {
            case "boy":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "boy_to_room":
                // The Animator must be on for the clip to advance; only the _end methods switch it
                // off again.
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_room");
                if (!IsInvoking("boy_to_room_end")) Invoke("boy_to_room_end", 3.4f);
                break;
            case "boy_to_station":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_station");
                // For example, if killhim becomes "boy_to_station" at time t, boy_to_station_end
                // runs at t + 3.9 s. If killhim has not changed by then, the next frame starts the
                // clip again.
                if (!IsInvoking("boy_to_station_end")) Invoke("boy_to_station_end", 3.9f);
                break;
            case "boy_to_bakery":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_bakery");
                if (!IsInvoking("boy_to_bakery_end")) Invoke("boy_to_bakery_end", 2.2f);
                break;
            case "boy_to_restrant":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_restrant");
                if (!IsInvoking("boy_to_restrant_end")) Invoke("boy_to_restrant_end", 3.6f);
                break;
            case "boy_to_point":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_point");
                if (!IsInvoking("boy_to_point_end")) Invoke("boy_to_point_end", 3.3f);
                break;
            case "boy_to_port":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_boy_to_port");
                // Longest delay in this file, 4.5 s; boy_to_bakery at 2.2 s is the shortest.
                if (!IsInvoking("boy_to_port_end")) Invoke("boy_to_port_end", 4.5f);
                break;
            // Uses no Animator and no timer: the renderer keeps its current state, and the sprite
            // is set again each frame while the value holds.
            case "boy_to_boy":
                this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
                break;
            // Any unlisted value, null included, hides the sprite.
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Runs once per scheduled transition. It hides the sprite and stops the Animator first, then
    /// resets the sprite and position, and finally rewinds the clip to normalized time 0 on layer
    /// -1 so a repeat starts from the first frame.
    /// </summary>
    void boy_to_room_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_room", -1, 0);
    }
    void boy_to_station_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_station", -1, 0);
    }
    void boy_to_bakery_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_bakery", -1, 0);
    }
    void boy_to_restrant_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_restrant", -1, 0);
    }
    void boy_to_point_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_point", -1, 0);
    }
    void boy_to_port_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(0.85f, -0.89f, 10f);
        anim.Play("killhim_boy_to_port", -1, 0);
    }

    /// <summary>
    /// Sets only the resting sprite and leaves visibility, the Animator and position unchanged.
    /// </summary>
    void killhim_left()
    {
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
    }
}
