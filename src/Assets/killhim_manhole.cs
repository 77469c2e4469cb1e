/*
 * Each frame this reads killhim from the Manager component on the object named "Manager". The
 * value "manhole" shows the sprite, "manhole_to_manhole" leaves it unchanged, and
 * "manhole_to_town" plays a clip and schedules manhole_to_town_end after 5 s. Any other value
 * hides the sprite.
 */
using UnityEngine;
public class killhim_manhole : MonoBehaviour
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
            case "manhole":
                this.GetComponent<Renderer>().enabled = true;
                break;
            // The empty case keeps the sprite visible rather than letting default hide it.
            case "manhole_to_manhole":
                break;
            case "manhole_to_town":
                this.GetComponent<Animator>().enabled = true;
                anim.Play("killhim_manhole_to_town");
                if (!IsInvoking("manhole_to_town_end")) Invoke("manhole_to_town_end", 5f);
                break;
            default:
                this.GetComponent<Renderer>().enabled = false;
                break;
        }
        
    }

    /// <summary>
    /// Hides the sprite, stops the Animator, restores killhim_right_2 at local position (1.902,
    /// -0.731, 10), and rewinds the clip for its next run.
    /// </summary>
    void manhole_to_town_end()
    {
        this.GetComponent<Renderer>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        this.transform.localPosition = new Vector3(1.902f, -0.731f, 10f);
        anim.Play("killhim_manhole_to_town", -1, 0);
    }

    /// <summary>
    /// Sets only the resting sprite.
    /// </summary>
    void killhim_right()
    {
        this.GetComponent<SpriteRenderer>().sprite = killhim_right_2;
    }
}
