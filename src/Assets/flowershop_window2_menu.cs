/*
 * Runs one clickable entry of the flower shop's purchase menu. A click either cancels, or buys 1,
 * 5 or 10 of the flower kind named in the Manager object's item field. A purchase is a chain of
 * synchronous SendMessage calls on this object: OnMouseDown loads the unit price and current
 * stock, pay_off1 checks money and capacity and raises the local count, and pay_off2 writes the
 * count back to Manager. pay_off2 then calls item_plus to claim an inventory slot for a newly
 * owned kind, and bouquet to tell girl_text whether a bouquet can be made. The collider stays off
 * until open arrives, so the entry reacts to clicks only while the shop window is shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class flowershop_window2_menu : MonoBehaviour
{
    public Texture2D cursorTexture;
    /// <summary>
    /// flowershop receives a broadcast "close" to shut the whole window, and girl_text receives the
    /// reply (end, nomoney, full or bouquet) that picks the next dialogue.
    /// </summary>
    public GameObject flowershop, girl_text;
    /// <summary>
    /// menu picks the action: "やめる" cancels, and "x1", "x5" or "x10" buy that many. Any other value
    /// closes the window after the price lookup and sends nothing else.
    /// </summary>
    public string menu, display = string.Empty;
    /// <summary>
    /// flower_int is a working copy of the stock for the selected kind: it is loaded on click and
    /// written back to Manager in pay_off2. price is the unit price for that kind.
    /// </summary>
    public int flower_int, price;
    /// <summary>
    /// Set in pay_off1 when the kind's stock was 0 before buying, meaning the purchase needs a new
    /// inventory slot.
    /// </summary>
    public bool plus_int;

    private static Dictionary<string, int> dt, du;
    /// <summary>
    /// The entry starts unclickable and only accepts clicks after the window sends open.
    /// </summary>
    void Start()
    {
        this.GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// open and close are reached by name through SendMessage or BroadcastMessage, and they toggle
    /// whether this entry receives mouse clicks.
    /// </summary>
    private void open()
    {
        this.GetComponent<BoxCollider2D>().enabled = true;
    }

    private void close()
    {
        this.GetComponent<BoxCollider2D>().enabled = false;
    }

    private void OnMouseDown()
    {
        if (menu == "やめる")
        { 
            // Cancel path: the window closes and girl_text ends the conversation without any
            // purchase.
            flowershop.BroadcastMessage("close"); girl_text.SendMessage("end");
        }
        else
        {
            flowershop.BroadcastMessage("close");
            // Sets the unit price and the current stock for the selected kind. If item matches
            // none of the cases, price and flower_int keep the values from the previous click.
            switch (GameObject.Find("Manager").GetComponent<Manager>().item)
            {
                case "margaret_white":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().margaret_white;
                    break;
                case "margaret_pink":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().margaret_pink;
                    break;
                case "tulip_red":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().tulip_red;
                    break;
                case "tulip_yellow":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow;
                    break;
                case "rose_red":
                    price = 300; flower_int = GameObject.Find("Manager").GetComponent<Manager>().rose_red;
                    break;
                case "rose_white":
                    price = 300; flower_int = GameObject.Find("Manager").GetComponent<Manager>().rose_white;
                    break;
                case "carnation_red":
                    price = 350; flower_int = GameObject.Find("Manager").GetComponent<Manager>().carnation_red;
                    break;
                case "carnation_pink":
                    price = 350; flower_int = GameObject.Find("Manager").GetComponent<Manager>().carnation_pink;
                    break;
                case "marigold":
                    price = 350; flower_int = GameObject.Find("Manager").GetComponent<Manager>().marigold;
                    break;
                case "lily":
                    price = 400; flower_int = GameObject.Find("Manager").GetComponent<Manager>().lily;
                    break;
                case "dahlia_pink":
                    price = 300; flower_int = GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink;
                    break;
                case "dahlia_white":
                    price = 300; flower_int = GameObject.Find("Manager").GetComponent<Manager>().dahlia_white;
                    break;
                case "rosemary":
                    price = 250; flower_int = GameObject.Find("Manager").GetComponent<Manager>().rosemary;
                    break;
                case "anemone_blue":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().anemone_blue;
                    break;
                case "anemone_red":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().anemone_red;
                    break;
                case "anemone_purple":
                    price = 200; flower_int = GameObject.Find("Manager").GetComponent<Manager>().anemone_purple;
                    break;
            }
            // SendMessage on this object calls pay_off1 immediately, so price and flower_int are
            // already set when it runs.
            SendMessage("pay_off1");
        }
    }

    private void pay_off1()
    {
        // A stock of 0 means the kind is not in the inventory yet, so buying it will use up a
        // slot.
        if(flower_int == 0)
        {
            plus_int = true;
        }
        else
        {
            plus_int = false;
        }
        switch (menu)
        {
            case "x1":
                // Money is checked before capacity, so a player who is short of money hears
                // nomoney even when the inventory is also full.
                if(GameObject.Find("Manager").GetComponent<Manager>().money < price)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("nomoney");
                }
                else if((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && plus_int) || flower_int == 99)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("full");
                }
                else
                {
                    // Only the local copy changes here. Manager's stock is updated later in
                    // pay_off2, while the money is taken from Manager right away.
                    flower_int ++;
                    GameObject.Find("Manager").GetComponent<Manager>().money -= price;
                    SendMessage("pay_off2");
                }
                break;
            case "x5":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < price*5)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("nomoney");
                }
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && plus_int) || flower_int >= 95)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("full");
                }
                else
                {
                    flower_int+=5;
                    GameObject.Find("Manager").GetComponent<Manager>().money -= price*5;
                    SendMessage("pay_off2");
                }
                break;
            case "x10":
                if (GameObject.Find("Manager").GetComponent<Manager>().money < price*10)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("nomoney");
                }
                else if ((GameObject.Find("Manager").GetComponent<Manager>().item_int == 19 && plus_int) || flower_int >= 90)
                {
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("full");
                }
                else
                {
                    flower_int+=10;
                    GameObject.Find("Manager").GetComponent<Manager>().money -= price*10;
                    SendMessage("pay_off2");
                }
                break;
        }
    }
    /// <summary>
    /// Copies the new count into the Manager field named by item, registers the kind in a slot if
    /// it was newly bought, then checks for a bouquet. That order means bouquet always sees the
    /// updated stock.
    /// </summary>
    private void pay_off2()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().item)
        {
            case "margaret_white":
                GameObject.Find("Manager").GetComponent<Manager>().margaret_white = flower_int;
                break;
            case "margaret_pink":
                GameObject.Find("Manager").GetComponent<Manager>().margaret_pink = flower_int;
                break;
            case "tulip_red":
                GameObject.Find("Manager").GetComponent<Manager>().tulip_red = flower_int;
                break;
            case "tulip_yellow":
                GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow = flower_int;
                break;
            case "rose_red":
                GameObject.Find("Manager").GetComponent<Manager>().rose_red = flower_int;
                break;
            case "rose_white":
                GameObject.Find("Manager").GetComponent<Manager>().rose_white = flower_int;
                break;
            case "carnation_red":
                GameObject.Find("Manager").GetComponent<Manager>().carnation_red = flower_int;
                break;
            case "carnation_pink":
                GameObject.Find("Manager").GetComponent<Manager>().carnation_pink = flower_int;
                break;
            case "marigold":
                GameObject.Find("Manager").GetComponent<Manager>().marigold = flower_int;
                break;
            case "lily":
                GameObject.Find("Manager").GetComponent<Manager>().lily = flower_int;
                break;
            case "dahlia_pink":
                GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink = flower_int;
                break;
            case "dahlia_white":
                GameObject.Find("Manager").GetComponent<Manager>().dahlia_white = flower_int;
                break;
            case "rosemary":
                GameObject.Find("Manager").GetComponent<Manager>().rosemary = flower_int;
                break;
            case "anemone_blue":
                GameObject.Find("Manager").GetComponent<Manager>().anemone_blue = flower_int;
                break;
            case "anemone_red":
                GameObject.Find("Manager").GetComponent<Manager>().anemone_red = flower_int;
                break;
            case "anemone_purple":
                GameObject.Find("Manager").GetComponent<Manager>().anemone_purple = flower_int;
                break;
        }
        // Only a kind that was at 0 gets here, so each kind occupies a single slot however often
        // it is restocked.
        if (plus_int)
        {
            SendMessage("item_plus");
        }
        SendMessage("bouquet");
    }

    /// <summary>
    /// Chooses the reply to girl_text from the updated stock of the kind's group. Two-colour kinds
    /// qualify with 10 of one colour or at least 5 of each: 6 white and 5 pink qualify, but 9 white
    /// and 4 pink do not. Single-colour kinds need 10.
    /// </summary>
    private void bouquet()
    {
        if(GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_pink")
        {
            if(GameObject.Find("Manager").GetComponent<Manager>().margaret_white >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().margaret_pink >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().margaret_white >= 5 && GameObject.Find("Manager").GetComponent<Manager>().margaret_pink >= 5))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_yellow")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().tulip_red >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().tulip_red >= 5 && GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow >= 5))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "rose_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_white")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().rose_red >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().rose_white >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().rose_red >= 5 && GameObject.Find("Manager").GetComponent<Manager>().rose_white >= 5))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_pink")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().carnation_red >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().carnation_pink >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().carnation_red >= 5 && GameObject.Find("Manager").GetComponent<Manager>().carnation_pink >= 5))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "marigold")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().marigold >= 10)
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "lily")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().lily >= 10)
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_white")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().dahlia_white >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink >= 5 && GameObject.Find("Manager").GetComponent<Manager>().dahlia_white >= 5))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "rosemary")
        {
            if (GameObject.Find("Manager").GetComponent<Manager>().rosemary >= 10)
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        else if(GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_blue" ||
            GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_red" ||
            GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_purple")
        {
            // Anemones qualify with 10 of any one colour, or with at least 3 of every colour and a
            // total of at least 10. For example, 3 + 3 + 4 qualifies, while 3 + 3 + 3 = 9 and 2 +
            // 4 + 4 do not.
            if (GameObject.Find("Manager").GetComponent<Manager>().anemone_blue >= 10 || 
                GameObject.Find("Manager").GetComponent<Manager>().anemone_red >= 10 ||
                GameObject.Find("Manager").GetComponent<Manager>().anemone_purple >= 10 ||
                (GameObject.Find("Manager").GetComponent<Manager>().anemone_blue >= 3 &&
                GameObject.Find("Manager").GetComponent<Manager>().anemone_red >= 3 &&
                GameObject.Find("Manager").GetComponent<Manager>().anemone_purple >= 3 &&
                GameObject.Find("Manager").GetComponent<Manager>().anemone_blue + GameObject.Find("Manager").GetComponent<Manager>().anemone_red 
                    + GameObject.Find("Manager").GetComponent<Manager>().anemone_purple >= 10))
            {
                girl_text.SendMessage("bouquet");
            }
            else
            {
                girl_text.SendMessage("end");
            }
        }
        // If item belongs to none of the groups, no reply is sent from here. The window is closed
        // in every case.
        flowershop.BroadcastMessage("close");
    }

    /// <summary>
    /// Raises the slot count and stores the current item name in the slot with that number: a count
    /// going from 0 to 1 fills item1, and 18 to 19 fills item19.
    /// </summary>
    private void item_plus()
    {
        GameObject.Find("Manager").GetComponent<Manager>().item_int++;
        switch (GameObject.Find("Manager").GetComponent<Manager>().item_int)
        {
            case 1:
                GameObject.Find("Manager").GetComponent<Manager>().item1 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 2:
                GameObject.Find("Manager").GetComponent<Manager>().item2 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 3:
                GameObject.Find("Manager").GetComponent<Manager>().item3 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 4:
                GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 5:
                GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 6:
                GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 7:
                GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 8:
                GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 9:
                GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 10:
                GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 11:
                GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 12:
                GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 13:
                GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 14:
                GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 15:
                GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 16:
                GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 17:
                GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 18:
                GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 19:
                GameObject.Find("Manager").GetComponent<Manager>().item19 = GameObject.Find("Manager").GetComponent<Manager>().item; break;
            case 20:
                // A count that reaches 20 is set back to 19 without writing any slot, so no item20
                // is ever stored.
                GameObject.Find("Manager").GetComponent<Manager>().item_int = 19; break;
        }
    }

    private void OnMouseEnter()
    {
        // The hotspot (12, 8) is the pixel offset from the texture's top-left corner that acts as
        // the click point.
        Cursor.SetCursor(cursorTexture, new Vector2(12f, 8f), CursorMode.Auto);
    }
    private void OnMouseExit()
    {
        // Passing a null texture restores the default system cursor when the pointer leaves the
        // entry.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

}
