/*
 * Shows the price of one flower-menu entry in a UI Text. Start turns line (1 to 4) and the
 * matching Manager.flowermenu value into a flower key, using the same mapping as flowershop_menu.
 * open() then maps that key to a price string ending in "G" and writes it to the Text. The static
 * ds table pairs the same sixteen keys with integers, but the displayed strings come from the
 * switch in open().
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class flowershop_price : MonoBehaviour {

    /// <summary>
    /// Static, so every instance shares one copy; it holds an integer for each of the sixteen
    /// flower keys.
    /// </summary>
    static Dictionary<string, int> ds = new Dictionary<string, int> { 
        {"margaret_white",200},
        {"margaret_pink",200}, 
        {"rose_red",350},  
        {"rose_white",350}, 
        {"tulip_red",200}, 
        {"tulip_yellow",200}, 
        {"carnation_red",300}, 
        {"carnation_pink",300}, 
        {"marigold",350}, 
        {"lily",400},
        {"dahlia_pink",250}, 
        {"dahlia_white",250},
        {"rosemary",200}, 
        {"anemone_blue",200}, 
        {"anemone_red",200}, 
        {"anemone_purple",200}
    };

    /// <summary>
    /// Chosen in the inspector, like flowershop_menu.line. Values other than 1 to 4, including 0,
    /// leave flower unchanged.
    /// </summary>
    public int line;
    /// <summary>
    /// Rewritten by open() only when flower matches a case.
    /// </summary>
    public string price;
    /// <summary>
    /// Set once in Start, so a flowermenu value changed later does not update it.
    /// </summary>
    public string flower;

    // Use this for initialization
    void Start()
    {
        switch (line)
        {
            case 1:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu1)
                    {
                        case 1:
                            {
                                flower = "margaret_white";
                                break;
                            }

                        case 2:
                            {
                                flower = "margaret_pink";
                                break;
                            }

                        case 3:
                            {
                                flower = "rose_red";
                                break;
                            }

                        case 4:
                            {
                                flower = "rose_white";
                                break;
                            }
                    }

                    break;
                }

            case 2:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu2)
                    {
                        case 1:
                            {
                                flower = "tulip_red";
                                break;
                            }

                        case 2:
                            {
                                flower = "tulip_yellow";
                                break;
                            }

                        case 3:
                            {
                                flower = "carnation_red";
                                break;
                            }

                        case 4:
                            {
                                flower = "carnation_pink";
                                break;
                            }
                    }

                    break;
                }

            case 3:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu3)
                    {
                        case 1:
                            {
                                flower = "lily";
                                break;
                            }

                        case 2:
                            {
                                flower = "marigold";
                                break;
                            }

                        case 3:
                            {
                                flower = "dahlia_pink";
                                break;
                            }

                        case 4:
                            {
                                flower = "dahlia_white";
                                break;
                            }
                    }

                    break;
                }

            case 4:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu4)
                    {
                        case 1:
                            {
                                flower = "rosemary";
                                break;
                            }

                        case 2:
                            {
                                flower = "anemone_blue";
                                break;
                            }

                        case 3:
                            {
                                flower = "anemone_red";
                                break;
                            }

                        case 4:
                            {
                                flower = "anemone_purple";
                                break;
                            }
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Like flowershop_icon.open, this runs on an open message and reads state set earlier, but
    /// here that state is flower from Start rather than Manager.item. Several keys share a price:
    /// both margaret keys and both tulip keys give "200G", and lily alone gives "400G".
    /// </summary>
    void open() {
        switch(flower)
        {
            case "margaret_white":
                {
                    price = "200G";
                    break;
                }

            case "margaret_pink":
                {
                    price = "200G";
                    break;
                }

            case "tulip_red":
                {
                    price = "200G";
                    break;
                }

            case "tulip_yellow":
                {
                    price = "200G";
                    break;
                }

            case "rose_red":
                {
                    price = "300G";
                    break;
                }

            case "rose_white":
                {
                    price = "300G";
                    break;
                }

            case "carnation_red":
                {
                    price = "350G";
                    break;
                }

            case "carnation_pink":
                {
                    price = "350G";
                    break;
                }

            case "marigold":
                {
                    price = "350G";
                    break;
                }

            case "lily":
                {
                    price = "400G";
                    break;
                }

            case "dahlia_pink":
                {
                    price = "300G";
                    break;
                }

            case "dahlia_white":
                {
                    price = "300G";
                    break;
                }

            case "rosemary":
                {
                    price = "250G";
                    break;
                }

            case "anemone_blue":
                {
                    price = "200G";
                    break;
                }

            case "anemone_red":
                {
                    price = price = "200G";
                    break;
                }

            case "anemone_purple":
                {
                    price = "200G";
                    break;
                }
        }

        // If flower matched no case, price keeps its previous value, starting from the serialized
        // field value, and that is what the Text shows.
        gameObject.GetComponent<Text>().text = price;
    }
}
