/*
 * Shows a sprite for the flower held in Manager.item. The renderer starts hidden in Awake; open()
 * unhides it and picks one of sixteen inspector-assigned sprites by that item string; close()
 * hides it again. Both are private and take no arguments, so they are reached through Unity's
 * SendMessage or BroadcastMessage.
 */
using UnityEngine;
using System.Collections.Generic;


public class flowershop_icon : MonoBehaviour {

    /// <summary>
    /// Holds each of the sixteen flower keys that appear as Manager.item values, every one paired
    /// with 0.
    /// </summary>
    static Dictionary<string,int> dr = new Dictionary<string,int> { 
        {"margaret_white",0},
        {"margaret_pink",0}, 
        {"rose_red",0},  
        {"rose_white",0}, 
        {"tulip_red",0}, 
        {"tulip_yellow",0}, 
        {"carnation_red",0}, 
        {"carnation_pink",0}, 
        {"marigold",0}, 
        {"lily",0},
        {"dahlia_pink",0}, 
        {"dahlia_white",0},
        {"rosemary",0}, 
        {"anemone_blue",0}, 
        {"anemone_red",0}, 
        {"anemone_purple",0}
    };

    /// <summary>
    /// Assigned in the inspector. Each field matches one item key, and open() copies the matching
    /// one into the SpriteRenderer.
    /// </summary>
    public Sprite margaret_white;
    public Sprite margaret_pink;
    public Sprite rose_red;
    public Sprite rose_white;
    public Sprite tulip_red;
    public Sprite tulip_yellow;
    public Sprite carnation_red;
    public Sprite carnation_pink;
    public Sprite lily;
    public Sprite marigold;
    public Sprite dahlia_pink;
    public Sprite dahlia_white;
    public Sprite rosemary;
    public Sprite anemone_blue;
    public Sprite anemone_red;
    public Sprite anemone_purple;
    


	// Use this for initialization
    void Awake()
    {
        // Hiding the renderer in Awake keeps the icon invisible from the first frame until open()
        // runs.
        GetComponent<Renderer>().enabled = false;
    }


    void open() {

        // The renderer is shown before the sprite is chosen, so an item string missing from the
        // switch leaves visible whatever sprite was set last, or the initial one.
        GetComponent<Renderer>().enabled = true;

        // Manager.item is written by flowershop_menu.OnMouseDown just before that class broadcasts
        // open to window2.
        switch (GameObject.Find("Manager").GetComponent<Manager>().item)
        {
            case "margaret_white":
                {
                    GetComponent<SpriteRenderer>().sprite = margaret_white;
                    break;
                }
            case "margaret_pink":
                {
                    GetComponent<SpriteRenderer>().sprite = margaret_pink;
                    break;

                }   

            case "rose_red":
                {
                    GetComponent<SpriteRenderer>().sprite = rose_red;
                    break;
                }
            case "rose_white":
                {
                    GetComponent<SpriteRenderer>().sprite = rose_white;
                    break;
                }
            case "tulip_red":
                {
                    GetComponent<SpriteRenderer>().sprite = tulip_red;
                    break;
                }
            case "tulip_yellow":
                {
                    GetComponent<SpriteRenderer>().sprite = tulip_yellow;
                    break;
                }
            case "carnation_red":
                {
                    GetComponent<SpriteRenderer>().sprite = carnation_red;
                    break;
                }
            case "carnation_pink":
                {
                    GetComponent<SpriteRenderer>().sprite = carnation_pink;
                    break;
                }
            case "lily":
                {
                    GetComponent<SpriteRenderer>().sprite = lily;
                    break;
                }
            case "marigold":
                {
                    GetComponent<SpriteRenderer>().sprite = marigold;
                    break;
                }
            case "dahlia_pink":
                {
                    GetComponent<SpriteRenderer>().sprite = dahlia_pink;
                    break;

                }
            case "dahlia_white":
                {
                    GetComponent<SpriteRenderer>().sprite = dahlia_white;
                    break;
                }
            case "rosemary":
                {
                    GetComponent<SpriteRenderer>().sprite = rosemary;
                    break;
                }
            case "anemone_blue":
                {
                    GetComponent<SpriteRenderer>().sprite = anemone_blue;
                    break;
                }
            case "anemone_red":
                {
                    GetComponent<SpriteRenderer>().sprite = anemone_red;
                    break;
                }
            case "anemone_purple":
                {
                    GetComponent<SpriteRenderer>().sprite = anemone_purple;
                    break;
                }
        }

    }

    void close() {
        // Only the renderer is toggled and the sprite stays set; the next open() overwrites it.
        GetComponent<Renderer>().enabled = false;
    }


}
