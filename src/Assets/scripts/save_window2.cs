using UnityEngine;

/// <summary>
/// Backdrop for the yes/no step. Only its renderer is toggled.
/// </summary>
public class save_window2 : MonoBehaviour {

    // Use this for initialization
    void Awake()
    {
        // Starts hidden until save_window sends "open".
        GetComponent<Renderer>().enabled = false;
    }

    void open()
    {
        GetComponent<Renderer>().enabled = true;
    }

    void close()
    {
        GetComponent<Renderer>().enabled = false;
    }
}
