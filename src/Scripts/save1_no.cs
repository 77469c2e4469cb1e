/*
 * No button of slot one's overwrite dialog. It ignores clicks until opened, then closes the dialog
 * and hands control back to the slot buttons without saving.
 */
using UnityEngine;

public class save1_no : MonoBehaviour
{
    //----do when you take cur---------
    public Texture2D cursorTexture;

    public GameObject save1_window;
    public GameObject save1_canvas1;
    public GameObject save1_window2;
    public GameObject save1_canvas2;

    public GameObject save1_yes;

    public GameObject save1;
    public GameObject save2;
    public GameObject save3;
    public GameObject close_save;

    // Use this for initialization
    void Awake()
    {
        // Starts unclickable; save1 enables it by sending "open" only while the confirmation
        // dialog is shown.
        GetComponent<BoxCollider2D>().enabled = false;
    }

    void open()
    {
        GetComponent<BoxCollider2D>().enabled = true;
    }
    void close()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    private void OnMouseDown()
    {
        GetComponent<BoxCollider2D>().enabled = false;

        save1_yes.SendMessage("close");
        save1_window.SendMessage("close");
        save1_canvas1.SendMessage("close");
        save1_window2.SendMessage("close");
        save1_canvas2.SendMessage("close");

        // Undoes the "off" that save1 sent on click, so all three slots and close_save accept
        // clicks again. Each target needs a receiver named "on", because SendMessage requires one
        // by default.
        save1.SendMessage("on");
        save2.SendMessage("on");
        save3.SendMessage("on");
        close_save.SendMessage("on");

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
}
