/*
 * Hides its sprite at Start and starts endless bobbing loops chosen by the inspector flags. Each
 * loop is a pair of methods: one translates the transform 0.02 units, then schedules its partner
 * 0.5 s later. The partner moves it back and reschedules the first, giving a one-second cycle with
 * no net drift. OPEN and CLOSE only toggle the renderer, and the loops keep running while it is
 * hidden.
 */
using UnityEngine;

public class move_map : MonoBehaviour {
    public bool bar;
    public bool allow_u;
    public bool allow_l;
    public bool allow_r;
    public bool allow_d;

	// Use this for initialization
    void Start()
    {
        GetComponent<Renderer>().enabled = false;

        // If more than one flag is set, several loops move the same transform at once and their
        // offsets add up.
        if (bar == true)
        {
            SendMessage("bar_anim");
        }

        if (allow_u == true)
        {
            SendMessage("allow_u_anim");
        }

        if (allow_l == true)
        {
            SendMessage("allow_l_anim");
        }

        if (allow_r == true)
        {
            SendMessage("allow_r_anim");
        }

        if (allow_d == true)
        {
            SendMessage("allow_d_anim");
        }
    }

    void OPEN()
    {
        GetComponent<Renderer>().enabled = true;
    }

    void CLOSE()
    {
        GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// Translate defaults to local space, so "down" follows the object's own rotation.
    /// </summary>
    void bar_anim(){
        transform.Translate(0, -0.02f, 0);
        Invoke("bar_anim2", 0.5f);
    }

    void bar_anim2()
    {
        transform.Translate(0, 0.02f, 0);
        Invoke("bar_anim", 0.5f);
    }

    /// <summary>
    /// The up arrow's loop steps down first and then back, while the down arrow's loop steps up
    /// first. In both, the offset alternates between 0.02 away and zero.
    /// </summary>
    void allow_u_anim()
    {
        transform.Translate(0, -0.02f, 0);
        Invoke("allow_u_anim2", 0.5f);
    }

    void allow_u_anim2()
    {
        transform.Translate(0, 0.02f, 0);
        Invoke("allow_u_anim", 0.5f);
    }

    void allow_l_anim()
    {
        transform.Translate(-0.02f, 0, 0);
        Invoke("allow_l_anim2", 0.5f);
    }

    void allow_l_anim2()
    {
        transform.Translate(0.02f, 0, 0);
        Invoke("allow_l_anim", 0.5f);
    }

    void allow_r_anim()
    {
        transform.Translate(0.02f, 0, 0);
        Invoke("allow_r_anim2", 0.5f);
    }

    void allow_r_anim2()
    {
        transform.Translate(-0.02f, 0, 0);
        Invoke("allow_r_anim", 0.5f);
    }

    void allow_d_anim()
    {
        transform.Translate(0, 0.02f, 0);
        Invoke("allow_d_anim2", 0.5f);
    }

    void allow_d_anim2()
    {
        transform.Translate(0, -0.02f, 0);
        Invoke("allow_d_anim", 0.5f);
    }
}
