/*
 * Each frame this reads killhim from the Manager component on the object named "Manager". The
 * value "check" shows the sprite, and "check_to_check" leaves the sprite as it is. The three other
 * "check_to_..." values enable the Animator, play their clip and schedule one _end call. Anything
 * else hides the sprite. The _end methods hide it, disable the Animator, restore killhim_right_2
 * at local position (0.29, 0.649, 10), and rewind the clip.
 */
using UnityEngine;
public class killhim_check : MonoBehaviour
{
    Animator anim;

    public Sprite killhim_right_2;

    void Awake()
    {
        //获取当前脚本组件
        anim = this.GetComponent("Animator") as Animator;
    }
    /// <summary>
    /// Unlike some sibling scripts, Awake does not show the sprite, so a starting "check" value
    /// takes effect on the first Update.
    /// </summary>
    void Update()
    {
        //获得Manager脚本里的字符串，采用不同的动画播放策略
        string kill = GameObject.Find("Manager").GetComponent<Manager>().killhim;
        switch (kill)
        {
            case "check":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "check_to_flowershop":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_check_to_flowershop");
                if (!IsInvoking("check_to_flowershop_end")) Invoke("check_to_flowershop_end", 3.5f);
                break;
            // The empty case keeps the sprite visible instead of letting default hide it.
            case "check_to_check":
                break;
            case "check_to_taxi":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_check_to_taxi");
                if (!IsInvoking("check_to_taxi_end")) Invoke("check_to_taxi_end", 2.7f);
                break;
            case "check_to_town":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_check_to_town");
                // Longest delay here: check_to_town_end runs 5.3 s after the first frame with this
                // value.
                if (!IsInvoking("check_to_town_end")) Invoke("check_to_town_end", 5.3f);
                break;
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Reached only through Invoke. The sprite and position reset happen after the Animator is off,
    /// and the final Play rewinds the clip for its next use.
    /// </summary>
    void check_to_flowershop_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(0.29f, 0.649f, 10f);
        anim.Play("killhim_check_to_flowershop", -1, 0);
    }
    void check_to_taxi_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(0.29f, 0.649f, 10f);
        anim.Play("killhim_check_to_taxi", -1, 0);
    }
    void check_to_town_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(0.29f, 0.649f, 10f);
        anim.Play("killhim_check_to_town", -1, 0);
    }

    /// <summary>
    /// Sets only the resting sprite, without touching visibility, the Animator or position.
    /// </summary>
    void killhim_right()
    { 
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
    }
}
