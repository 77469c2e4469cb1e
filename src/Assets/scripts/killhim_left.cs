using UnityEngine;

public class killhim_left : MonoBehaviour
{
    private Animator anim;
    public Sprite killhim_right_2;

    void Awake()
    {
        anim = GetComponent("Animator") as Animator;
        if (GameObject.Find("Manager").GetComponent<Manager>().killhim == "left")
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void Update()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().killhim)
        {
            case "left":
                GetComponent<Renderer>().enabled = true;
                break;
            case "left_to_room":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_room");
                Invoke("left_to_room_end", 4.5f);
                break;
            case "left_to_station":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_station");
                Invoke("left_to_station_end", 4.8f);
                break;
            case "left_to_bakery":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_bakery");
                Invoke("left_to_bakery_end", 3.5f);
                break;
            case "left_to_restrant":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_restrant");
                Invoke("left_to_restrant_end", 2.3f);
                break;
            case "left_to_point":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_point");
                Invoke("left_to_point_end", 1.0f);
                break;
            case "left_to_port":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_port");
                Invoke("left_to_port_end", 2.2f);
                break;
            case "left_to_boy":
                GetComponent<Animator>().enabled = true;
                anim.Play("killhim_left_to_boy");
                Invoke("left_to_boy_end", 2.6f);
                break;
            default:
                GetComponent<Renderer>().enabled = false;
                break;
        }
    }

    void left_to_room_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_room", -1, 0);
    }

    void left_to_station_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_station", -1, 0);
    }

    void left_to_bakery_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_bakery", -1, 0);
    }

    void left_to_restrant_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_restrant", -1, 0);
    }

    void left_to_point_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_point", -1, 0);
    }

    void left_to_port_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_port", -1, 0);
    }

    void left_to_boy_end()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
        transform.localPosition = new Vector3(-2.742753f, -0.8537399f, 10.0f);
        anim.Play("killhim_left_to_boy", -1, 0);
    }
}
