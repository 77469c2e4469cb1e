/*
 * Sets the shared Manager.volume to 5 and the global AudioListener.volume to 1 when clicked. Each
 * frame it reads the Manager component on the object named Manager to switch its collider and tint
 * its sprite. After a click it stops se, then either plays Audio_Source_1 at once or, after a 0.1
 * s delay, sends Text the Text message.
 */
using UnityEngine;

public class vol5 : MonoBehaviour
{
    public Texture2D cursorTexture; // カーソルに変更したい画像
    public GameObject Text;
    public GameObject se;

    public GameObject Audio_Source_1;

    void Awake()
    {
        // The collider stays off until the first Update reads Manager's state.
        this.GetComponent<BoxCollider2D>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The collider is disabled only when clickable is false and data is empty; any non-empty
        // data enables it.
        if (GameObject.Find("Manager").GetComponent<Manager>().clickable == true && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty)
        {
            this.GetComponent<BoxCollider2D>().enabled = true;
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().clickable == false && GameObject.Find("Manager").GetComponent<Manager>().data == string.Empty)
        {
            this.GetComponent<BoxCollider2D>().enabled = false;
        }
        else
        {
            this.GetComponent<BoxCollider2D>().enabled = true;
        }

        // The sprite is grey below 5 and white at 5 or more, so volume 4 dims it and volume 10
        // lights it.
        if (GameObject.Find("Manager").GetComponent<Manager>().volume < 5)
        {
            this.GetComponent<SpriteRenderer>().color = new Color(66.0f / 255.0f, 69.0f / 255.0f, 66.0f / 255.0f);
        }
        else
        {
            this.GetComponent<SpriteRenderer>().color = Color.white;
        }

    }

    void OnMouseDown()
    {
        GameObject.Find("Manager").GetComponent<Manager>().volume = 5;

        // 5 steps × 0.2 gives 1.
        AudioListener.volume = 1f;

        this.se.SendMessage("Stop");
        // When speed is 0 or data is non-empty, Audio_Source_1 plays straight away; otherwise the
        // Text message is sent after 0.1 s.
        if (GameObject.Find("Manager").GetComponent<Manager>().speed == 0 || GameObject.Find("Manager").GetComponent<Manager>().data != string.Empty)
        {
            Audio_Source_1.GetComponent<AudioSource>().Play();
        }
        else
        {
            // The private text method is found by name, so its name must match this string.
            Invoke("text", 0.1f);
        }

    }

    private void text()
    {
        Text.SendMessage("Text");
    }

    void OnMouseEnter()
    {
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);

    }

    void OnMouseExit()
    {
        // Passing a null texture restores the default system cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }
}
