/*
 * Follows the Manager's killhim string each frame, read from the object named "Manager". The value
 * "taxi" shows the sprite, and "taxi_to_taxi" leaves it as it is. Each of the three other
 * "taxi_to_..." values enables the Animator, plays its clip and schedules one _end call. Anything
 * else hides the sprite. The _end methods hide it, disable the Animator, restore killhim_ahead_2
 * at local position (2.009, -0.769, 10), and rewind the clip.
 */
using UnityEngine;
public class killhim_taxi : MonoBehaviour
{
    Animator anim;

    public Sprite killhim_ahead_2;

    void Awake()
    {
        //获取当前脚本组件
        anim = this.GetComponent("Animator") as Animator;
    }
    void Update()
    {
        //获得Manager脚本里的字符串，采用不同的动画播放策略
        string kill = GameObject.Find("Manager").GetComponent<Manager>().killhim;
        switch (kill)
        {
            case "taxi":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "taxi_to_flowershop":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_taxi_to_flowershop");
                // taxi_to_flowershop and taxi_to_check both wait 3.2 s, and IsInvoking keeps each
                // to one pending call.
                if (!IsInvoking("taxi_to_flowershop_end")) Invoke("taxi_to_flowershop_end", 3.2f);
                break;
            case "taxi_to_check":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_taxi_to_check");
                if (!IsInvoking("taxi_to_check_end")) Invoke("taxi_to_check_end", 3.2f);
                break;
            // Empty so the sprite keeps its visibility instead of being hidden by default.
            case "taxi_to_taxi":
                break;
            case "taxi_to_town":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_taxi_to_town");
                // Longest delay here, 4.8 s; a killhim value left unchanged past that point
                // restarts the clip on the next frame.
                if (!IsInvoking("taxi_to_town_end")) Invoke("taxi_to_town_end", 4.8f);
                break;
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Runs only through Invoke. It resets the sprite and position after stopping the Animator,
    /// then rewinds the clip to normalized time 0.
    /// </summary>
    void taxi_to_flowershop_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(2.009f, -0.769f, 10f);
        anim.Play("killhim_taxi_to_flowershop", -1, 0);
    }
    void taxi_to_check_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(2.009f, -0.769f, 10f);
        anim.Play("killhim_taxi_to_check", -1, 0);
    }
    void taxi_to_town_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
        this.transform.localPosition = new Vector3(2.009f, -0.769f, 10f);
        anim.Play("killhim_taxi_to_town", -1, 0);
    }

    /// <summary>
    /// Sets only the resting sprite, leaving visibility, the Animator and position as they are.
    /// </summary>
    void killhim_ahead()
    {
        this.GetComponent<SpriteRenderer>().sprite = killhim_ahead_2;
    }
}
