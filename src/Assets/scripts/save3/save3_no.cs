/*
 * Cancel button of the slot 3 dialog. It becomes clickable only after open, and a click closes
 * itself, the yes button and the four dialog objects. It then sends on to the three slot buttons
 * and close_save, undoing the off that save3 sent. The save menu becomes usable again and nothing
 * is written.
 */
using UnityEngine;

public class save3_no : MonoBehaviour
{
    public Texture2D cursorTexture;
    public GameObject save3_window;
    public GameObject save3_canvas1;
    public GameObject save3_window2;
    public GameObject save3_canvas2;
    public GameObject save3_yes;

    public GameObject save1;
    public GameObject save2;
    public GameObject save3;
    public GameObject close_save;

    void Awake()
    {
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
    }
    void open()
    {
        gameObject.GetComponent<BoxCollider2D>().enabled = true;
    }
    void close()
    {
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
    }
    void OnMouseDown()
    {
        // Switched off first so this button stops taking clicks as the dialog closes.
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
        save3_yes.SendMessage("close");

        save3_window.SendMessage("close");
        save3_canvas1.SendMessage("close");
        save3_window2.SendMessage("close");
        save3_canvas2.SendMessage("close");

        save1.SendMessage("on");
        save2.SendMessage("on");
        save3.SendMessage("on");
        close_save.SendMessage("on");


    }
    void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);
    }
    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
