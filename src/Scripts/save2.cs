/*
 * Handles a click on the second save slot. It locks itself and the save1, save3 and close_save
 * buttons by sending "off", then does one of two things: it opens slot two's confirmation dialog,
 * or it has save2_yes write the slot at once through Save_save2. The dialog's buttons close it
 * again, and save2_no re-enables the slot colliders with "on".
 */
using UnityEngine;

public class save2 : MonoBehaviour
{
    //----do when you take cur---------
    public Texture2D cursorTexture;

    public GameObject save2_window;
    public GameObject save2_canvas1;
    public GameObject save2_window2;
    public GameObject save2_canvas2;

    public GameObject save2_yes;
    public GameObject save2_no;

    public GameObject save1;
    public GameObject save3;
    public GameObject close_save;

    private void OnMouseDown()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        GetComponent<PolygonCollider2D>().enabled = false;

        save1.SendMessage("off");
        save3.SendMessage("off");
        close_save.SendMessage("off");

        // Asks before overwriting only when slot two exists and Manager.data holds something other
        // than "save2".
        if (PlayerPrefs.HasKey("save2") && 
        GameObject.Find("Manager").GetComponent<Manager>().data != "save2")
        {
            save2_window.SendMessage("open");
            save2_canvas1.SendMessage("open");
            save2_window2.SendMessage("open");
            save2_canvas2.SendMessage("open");

            save2_yes.SendMessage("open");
            save2_no.SendMessage("open");
        }
        else
        {
            save2_yes.SendMessage("Save_save2");
        }


    }

    //-------do when mouse enter the gameobject-------
    private void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12f, 8f), CursorMode.Auto);
    }

    //-------do when mouse exits the gameobject-------
    private void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
    private void on()
    {
        GetComponent<PolygonCollider2D>().enabled = true;
    }
    /// <summary>
    /// save1 sends off while its own click is being handled.
    /// </summary>
    private void off()
    {
        GetComponent<PolygonCollider2D>().enabled = false;
    }
}
