/*
 * Shows, animates or hides one sprite according to the killhim string on the Manager component of
 * the object named "Manager", checked every frame. The value "flowershop" makes the sprite
 * visible, and "flowershop_to_flowershop" leaves it unchanged. Each of the three other
 * "flowershop_to_..." values enables the Animator, plays its clip and schedules a single _end
 * call. The _end methods hide the sprite, disable the Animator, reset it to killhim_right_2 at
 * local position (-1.73, -0.55, 10), and rewind the clip. Any other value hides the sprite.
 */
using UnityEngine;
public class killhim_flowershop : MonoBehaviour
{
    Animator anim;

    public Sprite killhim_right_2;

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
            case "flowershop":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "flowershop_to_check":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_flowershop_to_check");
                // With killhim set to "flowershop_to_check" at time t, the first frame queues
                // flowershop_to_check_end for t + 3.7 s, and IsInvoking keeps later frames from
                // queuing more.
                if (!IsInvoking("flowershop_to_check_end")) Invoke("flowershop_to_check_end", 3.7f);
                break;
            case "flowershop_to_taxi":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_flowershop_to_taxi");
                if (!IsInvoking("flowershop_to_taxi_end")) Invoke("flowershop_to_taxi_end", 3.1f);
                break;
            case "flowershop_to_town":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_flowershop_to_town");
                if (!IsInvoking("flowershop_to_town_end")) Invoke("flowershop_to_town_end", 3.5f);
                break;
            // Left empty so the sprite keeps its current visibility instead of falling to default.
            case "flowershop_to_flowershop":
                break;
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Resets the object to the same resting pose and position after every transition, then rewinds
    /// the clip at normalized time 0.
    /// </summary>
    void flowershop_to_check_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-1.73f, -0.55f, 10f);
        anim.Play("killhim_flowershop_to_check", -1, 0);
    }
    void flowershop_to_taxi_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-1.73f, -0.55f, 10f);
        anim.Play("killhim_flowershop_to_taxi", -1, 0);
    }
    void flowershop_to_town_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(-1.73f, -0.55f, 10f);
        anim.Play("killhim_flowershop_to_town", -1, 0);
    }

    /// <summary>
    /// Sets only the resting sprite.
    /// </summary>
    void killhim_right()
    {
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
    }
}
