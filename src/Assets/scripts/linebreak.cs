/*
 * Keeps the renderer and Animator switched together: both are off from Awake, and on() and off()
 * turn both on or both off.
 */
using UnityEngine;

public class linebreak : MonoBehaviour
{
    void Awake()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
    }

    void on()
    {
        GetComponent<Renderer>().enabled = true;
        GetComponent<Animator>().enabled = true;
    }

    void off()
    {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
    }
}
