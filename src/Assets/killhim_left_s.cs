/*
 * Controls one sprite from the Manager's killhim string, read every frame from the object named
 * "Manager". Its visible state is the value "station_left", while its transitions use the
 * "left_to_..." prefix. Each of the five transitions enables the Animator, plays the clip named
 * with a "killhim_" prefix, and schedules its _end method once through Invoke. The _end methods
 * hide the sprite, disable the Animator, restore killhim_right_2 at local position (-2.742753,
 * -0.731, 10), and rewind the clip. Any other value hides the sprite.
 */
using UnityEngine;
public class killhim_left_s : MonoBehaviour
{
    Animator anim;

    public Sprite killhim_right_2;

    void Awake()
    {
        //获取当前脚本组件
        anim = this.GetComponent("Animator") as Animator;
    }
    /// <summary>
    /// The scene must keep an active object named "Manager" with a Manager component, since the
    /// lookup runs every frame.
    /// </summary>
    void Update()
    {
        //获得Manager脚本里的字符串，采用不同的动画播放策略
        string kill = GameObject.Find("Manager").GetComponent<Manager>().killhim;
        switch (kill)
        {
            // The key here is "station_left", not "left", so a value of "left" hides the sprite.
            case "station_left":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "left_to_flowershop":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_flowershop");
                // Shortest delay here: left_to_flowershop_end runs 1.6 s after the first frame
                // with this value. The longest, 3.6 s, is left_to_check.
                if (!IsInvoking("left_to_flowershop_end")) Invoke("left_to_flowershop_end", 1.6f);
                break;
            case "left_to_check":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_check");
                if (!IsInvoking("left_to_check_end")) Invoke("left_to_check_end", 3.6f);
                break;
            case "left_to_taxi":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_taxi");
                if (!IsInvoking("left_to_taxi_end")) Invoke("left_to_taxi_end", 3.1f);
                break;
            case "left_to_town":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_town");
                if (!IsInvoking("left_to_town_end")) Invoke("left_to_town_end", 2.3f);
                break;
            case "left_to_manhole":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_manhole");
                // If killhim still equals "left_to_manhole" when the 3.1 s call fires, the next
                // frame enables the Animator again and restarts both the clip and the timer.
                if (!IsInvoking("left_to_manhole_end")) Invoke("left_to_manhole_end", 3.1f);
                break;
            // No same-place case exists here, so every value other than the six listed hides the
            // sprite.
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Each _end method differs only in the clip it rewinds. Playing at normalized time 0 on layer
    /// -1 makes the next run of that clip start from its first frame.
    /// </summary>
    void left_to_flowershop_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-2.742753f, -0.731f, 10f);
        anim.Play("killhim_left_to_flowershop", -1, 0);
    }
    void left_to_check_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-2.742753f, -0.731f, 10f);
        anim.Play("killhim_left_to_check", -1, 0);
    }
    void left_to_taxi_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-2.742753f, -0.731f, 10f);
        anim.Play("killhim_left_to_taxi", -1, 0);
    }
    void left_to_town_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-2.742753f, -0.731f, 10f);
        anim.Play("killhim_left_to_town", -1, 0);
    }
    void left_to_manhole_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-2.742753f, -0.731f, 10f);
        anim.Play("killhim_left_to_manhole", -1, 0);
    }
}
