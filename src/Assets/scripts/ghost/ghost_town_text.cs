/*
 * Runs the ghost's three-line talk box with the same typing, click and reset steps as the boy's
 * box. After a caller sends open, turns 1 and 2 keep type "next" so each click advances, and turn
 * 3 sets type "close". Closing resets the conversation and sends ghost_event4 to boy_text, which
 * lets the boy's ghost sequence continue.
 */
using UnityEngine.UI;
using UnityEngine;

public class ghost_town_text : MonoBehaviour {

    public string motion = "motion";

    /// <summary>
    /// Receives ghost_event4 when this box closes.
    /// </summary>
    public GameObject boy_text;
    public GameObject linebreak;

    public float SumTime;
    public float interval;

    public string text;
    public string display = "";
    public int length;

    public bool start;

    public int turn = 1;
    public int pattern = 1;
    public string type = "next";
    public GameObject window;
    public GameObject canvas;
    public GameObject se;
    public bool watasu;

    void Awake () {
        // The collider stays off until a line is fully shown, so no click is handled before then.
        this.GetComponent<BoxCollider2D>().enabled = false;
        this.gameObject.GetComponent<Text>().text = "";
        // Speeds 1 to 10 give interval = speed × 0.01 s; speed 0 is handled in Text by showing the
        // line at once.
        switch (GameObject.Find("Manager").GetComponent<Manager>().speed)
        {
            case 1:
                interval = 0.01f;
                break;

            case 2:
                interval = 0.02f;
                break;

            case 3:
                interval = 0.03f;
                break;

            case 4:
                interval = 0.04f;
                break;

            case 5:
                interval = 0.05f;
                break;

            case 6:
                interval = 0.06f;
                break;

            case 7:
                interval = 0.07f;
                break;

            case 8:
                interval = 0.08f;
                break;

            case 9:
                interval = 0.09f;
                break;

            case 10:
                interval = 0.1f;
                break;
        }
    }

    void Update () {
        // Adds at most one character per frame once more than interval has passed, then restarts
        // SumTime at 0.
        if (start && length <= text.Length) {

            SumTime += Time.deltaTime;

            if (SumTime > interval) {

                if (text.Length > length) {
                    display += text.Substring (length, 1);
                }
                length++;
                SumTime = 0f;

                this.gameObject.GetComponent<Text> ().text = display;
            }

        }

        // This fires in the frame the last character is added; it enables the collider and stops
        // typing.
        if (length == text.Length && start) {

            linebreak.SendMessage ("on");
            this.GetComponent<BoxCollider2D> ().enabled = true;
            start = false;
            se.SendMessage("Stop");
            motion = "motion";
        }
    }

    void open () {
        window.SendMessage("open");
        canvas.SendMessage("open");
        this.SendMessage("Text");
        se.SendMessage ("Play");
    }

    /// <summary>
    /// turn is raised right away and Text fires 0.15 s later, so Text reads the new turn.
    /// </summary>
    void next () {
        length = 0;
        display = "";
        this.gameObject.GetComponent<Text>().text = "";
        this.GetComponent<BoxCollider2D>().enabled = false;
        linebreak.SendMessage ("off");
        switch (watasu) {
        case false:
            Invoke ("Text", 0.15f);
            break;
        case true:
            Invoke ("Watasu", 0.15f);
            break;

        default:
            break;
        }
        turn++;
    }

    void close () {
        // Returns the fields to their start values so the next open begins at turn 1 with type
        // "next".
        watasu = false;
        motion = "motion";
        length = 0;
        display = "";
        this.gameObject.GetComponent<Text>().text = "";
        type = "next";
        turn = 1;
        linebreak.SendMessage ("off");
        this.GetComponent<BoxCollider2D>().enabled = false;
        window.SendMessage("close");
        canvas.SendMessage("close");
        // Hands control back to the boy's ghost sequence, which fades the ghost out and closes the
        // boy's box.
        boy_text.SendMessage ("ghost_event4");
    }

    void Text () {

        // Only turn 3 changes type, so turns 1 and 2 keep "next" from the start value or from
        // close.
        switch (turn) {
        case 1:
                text = "うえ・・っ";
                break;

            case 2:
                text = "きもちわりぃ‥\nなにしてくれんだ";
                break;

            case 3:
                text = "さっさと\nつぼにもどせっ";
                type = "close";
                break;
        }

        // At speed 0 the whole line appears and the collider is enabled at once; otherwise Update
        // types it.
        if (GameObject.Find("Manager").GetComponent<Manager>().speed == 0)
        {
            this.gameObject.GetComponent<Text>().text = text;
            linebreak.SendMessage ("on");
            se.SendMessage ("speed0");
            this.GetComponent<BoxCollider2D>().enabled = true;
        }
        else
        {
            start = true;
            se.SendMessage ("Play");
            motion = "talk";
        }
    }

	void OnMouseDown () {
		switch (type) {

		case "next":
			// next disables the collider only when it runs, so this check keeps a quick double
			// click from raising turn twice.
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;

		case "close":
			Invoke ("close", 0.15f);
			break;

		case "watasu":
			Invoke ("watasu_", 0.15f);
			break;

		case "watasanai":
			Invoke ("watasanai", 0.15f);
			break;

		default:
			break;
		}
	}
}
