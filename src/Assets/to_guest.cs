/*
 * Drives a clickable guest character in the bakery scene. Each frame it picks the PC or Android
 * collider from the Manager's mode and clickable flags, and plays the animation named by
 * bakery_guest_text.motion. A click, or a mouse release over it, reads the Manager's killhim
 * state, blocks input, stores a transitional killhim value and schedules ToGuest. ToGuest sets
 * killhim to "guest" and tells guest_text to open. All shared state lives on the object named
 * "Manager", found by name on every access.
 */
using UnityEngine;
using UnityEngine.UI;
public class to_guest : MonoBehaviour
{
    public GameObject pointer;
    public GameObject shoe;

    public PolygonCollider2D pc_col;
    public PolygonCollider2D android_col;
    public Texture2D cursorTexture;
    Vector2 hotSpot;
    public GameObject bakery_chip;
    public GameObject guest_text;
    Animator anim;
    // Use this for initialization
    void Start()
    {
        // Start runs after Awake, so these lookups by name replace any references set in the
        // Inspector. The Android hover code needs an object named pointer.
        pointer = GameObject.Find("pointer");
        shoe = GameObject.Find("shoe");
    }
    void Awake()
    {
        // Fetched in Awake so Update can play states from the first frame.
        anim = GetComponent("Animator") as Animator;
    }

    // Update is called once per frame
    void Update()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            // While clickable, exactly one collider is active: pc_col for any mode other than
            // "android", android_col for "android".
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

        // With clickable false both colliders are off, so no mouse events reach this object.
        if (!GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            pc_col.enabled = false;
            android_col.enabled = false;
        }
        // A motion value matching none of the three cases leaves the Animator as it is.
        switch (guest_text.GetComponent<bakery_guest_text>().motion)
        {
            case "motion":
                anim.Play("motion");
                break;

            case "motion2":
                anim.Play("motion2");
                break;

            case "talk":
                anim.Play("talk");
                break;

        }
    }

    void OnMouseDown()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            // Each block rechecks clickable. The first matching branch sets it to false, so one
            // click runs at most one branch.
            if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "bakery_entrance")
            {
                GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
                GameObject.Find("Manager").GetComponent<Manager>().menu = false;
                Cursor.SetCursor(null, new Vector2(0, 0), CursorMode.Auto);

                GameObject.Find("Manager").GetComponent<Manager>().killhim = "entrance_to_guest";
                bakery_chip.SendMessage("invisible");
                // Until the 1.2 s delay ends, killhim holds "entrance_to_guest" and clicks stay
                // blocked.
                Invoke("ToGuest", 1.2f);
            }
        }

        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "guest")
            {
                GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
                GameObject.Find("Manager").GetComponent<Manager>().menu = false;
                Cursor.SetCursor(null, new Vector2(0, 0), CursorMode.Auto);
                GameObject.Find("Manager").GetComponent<Manager>().killhim = "guest_to_guest";


                // When already at the guest, ToGuest is scheduled with no delay.
                Invoke("ToGuest", 0f);

            }
        }

        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "counter")
            {
                GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
                GameObject.Find("Manager").GetComponent<Manager>().menu = false;
                Cursor.SetCursor(null, new Vector2(0, 0), CursorMode.Auto);

                GameObject.Find("Manager").GetComponent<Manager>().killhim = "counter_to_guest";
                bakery_chip.SendMessage("counter_to_guest");
                // ToGuest waits 3.4 s after bakery_chip receives counter_to_guest.
                Invoke("ToGuest", 3.4f);
            }
        }
    }

    void ToGuest()
    {
        Cursor.SetCursor(null, new Vector2(0, 0), CursorMode.Auto);
        // ToGuest leaves clickable and menu false, so input stays blocked after guest_text opens.
        GameObject.Find("Manager").GetComponent<Manager>().killhim = "guest";
        GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
        GameObject.Find("Manager").GetComponent<Manager>().menu = false;


        guest_text.SendMessage("open");


    }
    void OnMouseEnter()
    {

        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)
        {
            Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);

            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
            {
                // On Android the pointer is flagged only if a touch or the left button is down at
                // the moment of entry.
                if (Input.touchCount > 0 || Input.GetMouseButton(0))
                {
                    pointer.GetComponent<pointer>().pointed = true;
                }
            }
        }
    }

    void OnMouseOver()
    {
        if (Input.GetMouseButtonUp(0))
        {
            // Releasing the left button over the collider also runs the click logic. If the press
            // already ran a branch, clickable is now false and this second call does nothing.
            SendMessage("OnMouseDown");

        }
    }

    void OnMouseExit()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable)

        {


            // The cursor is reset and the pointer cleared only while clickable. When input is
            // blocked, both are left as they are.
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);

            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
            {
                pointer.GetComponent<pointer>().pointed = false;
            }
        }

    }
}
