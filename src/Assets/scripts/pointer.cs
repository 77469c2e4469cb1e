/*
 * Drives an on-screen pointer that follows the mouse or touch while Manager.clickable is true.
 * Each new press sends MoveMap to the shoe object. While the button or a touch is held, the
 * animator is enabled and the pointer snaps to the input position. It plays the pointed or plain
 * state depending on the pointed flag, which other scripts such as save set. Otherwise the
 * matching fade state plays.
 */
using UnityEngine;

public class pointer : MonoBehaviour {
    Animator anim;
    public bool render;
    public bool pointed;
    public GameObject shoe;

    void Awake()
    {
        // The cached Animator is the same component that later code fetches again with
        // GetComponent<Animator>() before enabling it.
        anim = GetComponent("Animator") as Animator;
    }

	// Use this for initialization
	void Start () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
	}
    
    // Update is called once per frame
    void Update() {
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable == true)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // GetMouseButtonDown is true only on the frame the press starts, so MoveMap is
                // sent once per press.
                shoe.SendMessage("MoveMap");
            }
            if (Input.touchCount > 0 || Input.GetMouseButton(0))
            {
                GetComponent<Animator>().enabled = true;
                render = true;
                Vector3 target = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                // ScreenToWorldPoint keeps the camera's depth, so z is forced to 0 to place the
                // pointer on the 2D plane.
                target.z = 0;
                transform.position = target;
                if (pointed == true)
                {
                    anim.Play("pointer_pointed");
                }
                else
                {
                    anim.Play("pointer_null");
                }
            }
            else
            {
                // This script never sets render back to false. Once shown, the renderer stays
                // enabled, and the fade animations handle its disappearance.
                if (pointed == true)
                {
                    anim.Play("pointer_pointed_fade");
                }
                else
                {
                    anim.Play("pointer_null_fade");
                }
            }
        }
        else
        {
            if (pointed == true)
            {
                anim.Play("pointer_pointed_fade");
            }
            else
            {
                anim.Play("pointer_null_fade");
            }
        }

        if (render == true)
        {
            GetComponent<Renderer>().enabled = true;
        }
        else
        {
            GetComponent<Renderer>().enabled = false;
        }
    }
}
