/*
 * Handles a click on the first save slot. It locks itself and the other slot buttons by sending
 * them "off", then does one of two things: it opens a confirmation dialog made of windows,
 * canvases and yes/no buttons, or it skips the dialog and has save1_yes write the slot at once.
 * The dialog's buttons close it again, and save1_no re-enables the slot colliders with "on".
 */
using UnityEngine;

public class save1 : MonoBehaviour
{
    //----do when you take cur---------
    public Texture2D cursorTexture;

    public GameObject save1_window;
    public GameObject save1_canvas1;
    public GameObject save1_window2;
    public GameObject save1_canvas2;

    public GameObject save1_yes;
    public GameObject save1_no;

    public GameObject save2;
    public GameObject save3;
    public GameObject close_save;

    private void OnMouseDown()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        GetComponent<PolygonCollider2D>().enabled = false;

        save2.SendMessage("off");
        save3.SendMessage("off");
        close_save.SendMessage("off");

        // Asks before overwriting only when slot one exists and Manager.data differs from "save1",
        // which is the value Save_save1 leaves there.
        if (PlayerPrefs.HasKey("save1") &&
        GameObject.Find("Manager").GetComponent<Manager>().data != "save1")
        {
            save1_window.SendMessage("open");
            save1_canvas1.SendMessage("open");
            save1_window2.SendMessage("open");
            save1_canvas2.SendMessage("open");

            save1_yes.SendMessage("open");
            save1_no.SendMessage("open");
        }
        else
        {
            save1_yes.SendMessage("Save_save1");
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
    private void off()
    {
        GetComponent<PolygonCollider2D>().enabled = false;
    }
}
