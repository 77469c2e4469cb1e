/*
 * Drives one sprite from the string field killhim on the Manager component of the scene object
 * named "Manager". Every frame Update reads that string and acts on it. The value "bakery" shows
 * the sprite. A "bakery_to_..." value enables the Animator, plays the clip of the same name with a
 * "killhim_" prefix, and schedules the matching _end method after a fixed delay. Any other value
 * hides the sprite. Each _end method hides the sprite, turns the Animator off, restores the
 * resting sprite and local position, and rewinds its clip so the next run starts from the first
 * frame.
 */
using UnityEngine;
public class killhim_bakery : MonoBehaviour
{
    /// <summary>
    /// Looked up once in Awake and used for every Play call, including the rewinds made after the
    /// Animator has been disabled.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Resting sprite put back by every _end method, so the object looks the same after any
    /// transition.
    /// </summary>
    public Sprite killhim_ahead_2;
    void Awake()
    {
        //获取当前脚本组件
        anim = this.GetComponent("Animator") as Animator;
        // Shows the sprite as soon as the object loads if the Manager already says "bakery",
        // instead of waiting for the first Update.
        if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery")
        { 
            this.GetComponent<Renderer>().enabled = true;
        }
    }
    /// <summary>
    /// Runs once per frame and repeats the Manager lookup each time, so a change to killhim takes
    /// effect on the next frame. The scene needs an active object named exactly "Manager" with a
    /// Manager component; otherwise GameObject.Find returns null and this line throws.
    /// </summary>
    void Update()
    {
        //获得Manager脚本里的字符串，采用不同的动画播放策略
        string kill = GameObject.Find("Manager").GetComponent<Manager>().killhim;
        // Matching is exact and case-sensitive, and a null killhim matches no case and goes to
        // default.
        switch (kill)
        {
            // Only turns the renderer on and leaves the Animator in whatever state it had.
            case "bakery":
                this.GetComponent<Renderer>().enabled = true;
                break;
            // Transition cases never touch the renderer, so the sprite stays as visible as the
            // "bakery" case left it while the clip runs.
            case "bakery_to_room":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_room");
                // IsInvoking stops a new call from being queued every frame. For example, if
                // killhim becomes "bakery_to_room" at time t, the first frame schedules
                // bakery_to_room_end for t + 3.2 s and later frames skip this line. The delay
                // counts scaled seconds, and if killhim still holds this value when the call
                // fires, the next frame starts the clip and the timer again.
                if (!IsInvoking("bakery_to_room_end")) Invoke("bakery_to_room_end", 3.2f);
                break;
            case "bakery_to_station":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_station");
                if (!IsInvoking("bakery_to_station_end")) Invoke("bakery_to_station_end", 3.3f);
                break;
            // Even the move from the bakery back to the bakery plays a clip, with the shortest
            // delay in this file, 1.2 s.
            case "bakery_to_bakery":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_bakery");
                if (!IsInvoking("bakery_to_bakery_end")) Invoke("bakery_to_bakery_end", 1.2f);
                break;
            case "bakery_to_restrant":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_restrant");
                if (!IsInvoking("bakery_to_restrant_end")) Invoke("bakery_to_restrant_end", 3.2f);
                break;
            case "bakery_to_point":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_point");
                if (!IsInvoking("bakery_to_point_end")) Invoke("bakery_to_point_end", 2.9f);
                break;
            case "bakery_to_port":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_port");
                if (!IsInvoking("bakery_to_port_end")) Invoke("bakery_to_port_end", 3.7f);
                break;
            case "bakery_to_boy":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_bakery_to_boy");
                // Shortest delay here, 1 s; bakery_to_port at 3.7 s is the longest.
                if (!IsInvoking("bakery_to_boy_end")) Invoke("bakery_to_boy_end", 1f);
                break;
            // Every value not listed above, including other locations' names and their
            // transitions, hides this sprite.
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Called only through the Invoke in Update. All seven _end methods differ only in the clip
    /// they rewind.
    /// </summary>
    void bakery_to_room_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        // Moves back to the fixed local position (0.966, -0.625, 10), so every later transition
        // starts from this same place relative to the parent.
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        // Layer -1 with normalized time 0 selects this state from its first frame, so the next
        // time it plays it begins at the start of the clip.
        anim.Play("killhim_bakery_to_room", -1, 0);
    }
    void bakery_to_station_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_station", -1, 0);
    }
    void bakery_to_bakery_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_bakery", -1, 0);
    }
    void bakery_to_restrant_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_restrant", -1, 0);
    }
    void bakery_to_point_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_point", -1, 0);
    }
    void bakery_to_port_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_port", -1, 0);
    }
    void bakery_to_boy_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(0.966f, -0.625f, 10f);
        anim.Play("killhim_bakery_to_boy", -1, 0);
    }

}
