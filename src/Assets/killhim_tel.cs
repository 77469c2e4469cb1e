/*
 * Shows, animates or hides one sprite from the killhim string on the Manager component of the
 * object named "Manager", read every frame. The value "tel" shows the sprite, and "tel_to_tel"
 * leaves it unchanged. Each of the four other "tel_to_..." values enables the Animator, plays its
 * clip and schedules a single _end call. The _end methods hide the sprite, disable the Animator,
 * restore killhim_left_2 at local position (-1.1917, -0.82323, 10), and rewind the clip. Any other
 * value hides the sprite.
 */
using UnityEngine;
public class killhim_tel : MonoBehaviour
{
    Animator anim;

    public Sprite killhim_left_2;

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
            case "tel":
                this.GetComponent<Renderer>().enabled = true;
                break;
            case "tel_to_bed":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_tel_to_bed");
                // For example, if killhim becomes "tel_to_bed" at time t, tel_to_bed_end runs at t
                // + 2.3 s, and frames in between skip scheduling because IsInvoking is true.
                if (!IsInvoking("tel_to_bed_end")) Invoke("tel_to_bed_end", 2.3f);
                break;
            // The empty case keeps the sprite visible instead of letting default hide it.
            case "tel_to_tel":
                break;
            case "tel_to_switch":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_tel_to_switch");
                if (!IsInvoking("tel_to_switch_end")) Invoke("tel_to_switch_end", 2.9f);
                break;
            case "tel_to_balcony":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_tel_to_balcony");
                // Longest delay here, 4 s.
                if (!IsInvoking("tel_to_balcony_end")) Invoke("tel_to_balcony_end", 4f);
                break;
            case "tel_to_entrance":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_tel_to_entrance");
                if (!IsInvoking("tel_to_entrance_end")) Invoke("tel_to_entrance_end", 2.7f);
                break;
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// The four _end methods differ only in the clip they rewind. Playing at normalized time 0 on
    /// layer -1 makes the next run start from the clip's first frame.
    /// </summary>
    void tel_to_bed_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(-1.1917f, -0.82323f, 10f);
        anim.Play("killhim_tel_to_bed", -1, 0);
    }
    void tel_to_switch_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(-1.1917f, -0.82323f, 10f);
        anim.Play("killhim_tel_to_switch", -1, 0);
    }
    void tel_to_balcony_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(-1.1917f, -0.82323f, 10f);
        anim.Play("killhim_tel_to_balcony", -1, 0);
    }
    void tel_to_entrance_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_left_2;
        this.transform.localPosition = new Vector3(-1.1917f, -0.82323f, 10f);
        anim.Play("killhim_tel_to_entrance", -1, 0);
    }
}
