/*
 * Runs a clickable flower-shop object in the scene. Each frame it picks which of two polygon
 * colliders is live, based on the Manager's clickable flag and mode, and plays an Animator state
 * named after girl_text's motion value. A click while clickable does four things: it clears
 * clickable and menu, resets the cursor, writes a transitional killhim value, and schedules
 * ToFlowershop. ToFlowershop sets killhim back to "flowershop" and sends "open" to girl_text. The
 * hover handlers swap the cursor and, in android mode, open or close bar_flowershop and set the
 * pointer's pointed flag.
 */
using UnityEngine;


public class flowershop : MonoBehaviour {
    public GameObject pointer;
    public GameObject shoe;
    public GameObject bar_flowershop;

    public PolygonCollider2D pc_col;
    public PolygonCollider2D android_col;

    public Texture2D cursorTexture;
    Vector2 hotSpot;
    
    public GameObject girl_text;

    private Animator anim;

    void Awake () {

        anim = GetComponent ("Animator") as Animator;
    }

	// Use this for initialization
	void Start () {

        // Replaces any inspector assignment of these three references with lookups by name, so
        // objects with these exact names must exist in the scene when Start runs.
        pointer = GameObject.Find("pointer");
        shoe = GameObject.Find("shoe");

        bar_flowershop = GameObject.Find("bar_flowershop");
        
    }

	
	// Update is called once per frame
	void Update () {
        // While clickable, exactly one collider is enabled: pc_col unless mode is "android".
        // Otherwise both are disabled, so this object gets no mouse events.
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().mode != "android")
            {
                pc_col.enabled = true;
                android_col.enabled = false;
            }
            else if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
            {
                pc_col.enabled = false;
                android_col.enabled = true;
            }
        }
        else
        {
            if (!GameObject.Find("Manager").GetComponent<Manager>().clickable)
            {
                pc_col.enabled = false;
                android_col.enabled = false;
            }
        }

        // Values other than "motion" and "talk" leave the current animation alone. Play is called
        // again every frame while the value holds.
        switch (girl_text.GetComponent<girl_text>().motion)
        {
            case "motion":
                {
                    anim.Play("motion");
                    break;
                }
            case "talk":
                {
                    anim.Play("talk");
                    break;
                }
        }
	}

    void OnMouseDown()
    {

        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            bar_flowershop.SendMessage("CLOSE");
        }


        // The branches are tested in order and each one clears clickable first, so at most one of
        // them runs per click.
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "flowershop")
        {
            GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
            GameObject.Find("Manager").GetComponent<Manager>().menu = false;
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "flowershop";
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "flowershop_to_flowershop";
            Invoke("ToFlowershop", 0.0f);
        }

        // The delay before ToFlowershop depends on the earlier killhim value: none from
        // "flowershop", 3.4 s from "check", 3.1 s from "taxi" and 1.5 s from "station_left".
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "check")
        {
            GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
            GameObject.Find("Manager").GetComponent<Manager>().menu = false;
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "check_to_flowershop";
            Invoke("ToFlowershop", 3.4f);
        }

        if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "taxi")
        {
            GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
            GameObject.Find("Manager").GetComponent<Manager>().menu = false;
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "taxi_to_flowershop";
            Invoke("ToFlowershop", 3.1f);
        }

        if (GameObject.Find("Manager").GetComponent<Manager>().clickable && GameObject.Find("Manager").GetComponent<Manager>().killhim == "station_left")
        {
            GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
            GameObject.Find("Manager").GetComponent<Manager>().menu = false;
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_flowershop";
            Invoke("ToFlowershop", 1.5f);
        }
    }

    /// <summary>
    /// Runs after the delay chosen in OnMouseDown. It replaces the transitional killhim value, such
    /// as "taxi_to_flowershop", with "flowershop" before girl_text is opened.
    /// </summary>
    void ToFlowershop() {
        GameObject.Find("Manager").GetComponent<Manager>().killhim = "flowershop";
        girl_text.SendMessage("open");
    }

    void OnMouseEnter()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);

            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
            {
                // On android the bar opens only if a touch, or a held left button, is present when
                // the pointer enters.
                if(Input.touchCount > 0 || Input.GetMouseButton(0))
                {
                    bar_flowershop.SendMessage("OPEN");
                    pointer.GetComponent<pointer>().pointed = true;
                }
            }
        }
    }

    /// <summary>
    /// Releasing the left button over the collider runs the click logic again through SendMessage.
    /// Any scene-change branch taken on the press has already cleared clickable, so it cannot run a
    /// second time.
    /// </summary>
    void OnMouseOver() {
        if (Input.GetMouseButtonUp(0))
        {
            SendMessage("OnMouseDown");
        }
    }

    void OnMouseExit()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
            {
                // The bar stays open while the shoe's switch_ flag is set, but pointed is cleared
                // either way.
                if (!shoe.GetComponent<shoe>().switch_)
                {
                    bar_flowershop.SendMessage("CLOSE");
                }
                pointer.GetComponent<pointer>().pointed = false;
            }
        }
    }
}
