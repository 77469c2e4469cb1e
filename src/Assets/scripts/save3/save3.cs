/*
 * Save button for slot 3. A click locks this button and the other slot buttons, then either opens
 * the confirmation dialog or writes straight away through save3_yes. The dialog appears only when
 * slot 3 already holds data and is not the slot the game currently has loaded.
 */
using UnityEngine;

public class save3 : MonoBehaviour
{
    public Texture2D cursorTexture;
    public GameObject save3_window;
    public GameObject save3_canvas1;
    public GameObject save3_window2;
    public GameObject save3_canvas2;
    public GameObject save3_yes;
    public GameObject save3_no;

    public GameObject save1;
    public GameObject save2;
    public GameObject close_save;

    void OnMouseDown()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        gameObject.GetComponent<PolygonCollider2D>().enabled = false;

        save1.SendMessage("off");
        save2.SendMessage("off");
        close_save.SendMessage("off");

        // For example, if the save3 key exists and Manager.data is save1, the dialog opens; if
        // there is no key, or data is save3, the else branch saves at once.
        if (PlayerPrefs.HasKey("save3") && GameObject.Find("Manager").GetComponent<Manager>().data != "save3")
        {
            save3_window.SendMessage("open");
            save3_canvas1.SendMessage("open");
            save3_window2.SendMessage("open");
            save3_canvas2.SendMessage("open");

            save3_yes.SendMessage("open");
            save3_no.SendMessage("open");

        }
        else
        {
            save3_yes.SendMessage("Save_save3");
        }
        
    }
    void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);
    }
    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

    /// <summary>
    /// on and off toggle clicks, and save3_no sends on to restore them.
    /// </summary>
    void on()
    {
        gameObject.GetComponent<PolygonCollider2D>().enabled = true;
    }
    void off()
    {
        gameObject.GetComponent<PolygonCollider2D>().enabled = false;
    }


}
