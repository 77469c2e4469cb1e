/*
 * Shows one line of a ghost's dialogue with a typewriter effect and closes it on click. open shows
 * the window and canvas and calls Text, which loads the line for the current turn. Update then
 * reveals one character per interval; once all are shown, it turns on the line-break mark and
 * enables the collider. A click dispatches on type after 0.15 seconds. Because the only line sets
 * type to close, that click resets all state and hands control to homeless_text with ghost_event4.
 */
using UnityEngine;
using UnityEngine.UI;

public class ghost_station_text : MonoBehaviour {

    public GameObject linebreak, window, canvas, se, homeless_text; //改行マーク
    public float SumTime; //経過時間を保存
    public float interval; //タイマー速度
    public string text, motion = "motion", display = string.Empty;
    public int length, turn = 1, pattern = 1;//どこまで文字を表示しているか
    public bool start, watasu;

    // 初期化
    void Awake()
    {
        this.GetComponent<BoxCollider2D>().enabled = false;
        this.gameObject.GetComponent<Text>().text = string.Empty; //テキストを取る
        // Sets interval to speed × 0.01 seconds per character: speed 3 gives 0.03 s, so a
        // 12-character line takes about 0.36 s. Speed 0 keeps the inspector value, and Text then
        // shows the whole line at once.
        switch (GameObject.Find("Manager").GetComponent<Manager>().speed)
        {
            case 1:
                interval = 0.01f; break;
            case 2:
                interval = 0.02f; break;
            case 3:
                interval = 0.03f; break;
            case 4:
                interval = 0.04f; break;
            case 5:
                interval = 0.05f; break;
            case 6:
                interval = 0.06f; break;
            case 7:
                interval = 0.07f; break;
            case 8:
                interval = 0.08f; break;
            case 9:
                interval = 0.09f; break;
            case 10:
                interval = 0.1f; break;
        }
    }

    void Update()
    {
        //テキスト表示
        if (start && length <= text.Length)
        {
            SumTime += Time.deltaTime;
            if (SumTime > interval)
            {
                // This guard keeps Substring from reading past the end once length reaches
                // text.Length.
                if (text.Length > length)
                {
                    display += text.Substring(length, 1); //1文字を表示させる
                }
                length++;
                SumTime = 0; //タイマーリセット
                this.gameObject.GetComponent<Text>().text = display; //String型のdisplayをUIテキストに代入
            }
        }

        //クリック受付
        if (length == text.Length && start == true)
        {
            // Runs in the same frame as the last character appears: it accepts a click, stops the
            // typing sound and sets the idle motion.
            linebreak.SendMessage("on");
            this.GetComponent<BoxCollider2D>().enabled = true;
            start = false;
            se.SendMessage("Stop");
            motion = "motion";
        }
    }
    void  open() {
        window.SendMessage("open");
        canvas.SendMessage("open");
        SendMessage("Text");
        se.SendMessage("Play");
    }
    void next()
    {
        length = 0; //表示文字数リセット
        display = string.Empty; //空白に
        this.gameObject.GetComponent<Text>().text = string.Empty; //テキストを空白に
        this.GetComponent<BoxCollider2D>().enabled = false;
        linebreak.SendMessage("off");
        // The next line loads 0.15 s later. turn is raised first, so Text sees the new turn when
        // it runs.
        if (!watasu)
        {
            Invoke("Text", 0.15f);
        }
        else if(watasu == true)
        {
            Invoke("Watasu", 0.15f);
        }
        turn++;
    }

    void close()
    {
        watasu = false;
        motion = "motion";
        length = 0; //表示文字数リセット
        display = string.Empty; //空白に
        this.gameObject.GetComponent<Text>().text = string.Empty; //テキストを空白に
        // Resetting type and turn makes the next open start again from the first line.
        type = "next";
        turn = 1;
        linebreak.SendMessage("off");
        this.GetComponent<BoxCollider2D>().enabled = false;
        window.SendMessage("close");
        canvas.SendMessage("close");
        homeless_text.SendMessage("ghost_event4");
    }

    void Text()
    {
        switch (turn)
        {
           case 1:
                text = "なにか\nわすれてないか？";
                // After this line, a click closes the dialogue instead of moving on.
                type = "close";
                break;
        }
        if (GameObject.Find("Manager").GetComponent<Manager>().speed == 0)
        {
            this.gameObject.GetComponent<Text>().text = text;
            linebreak.SendMessage("on");
            se.SendMessage("speed0");
            this.GetComponent<BoxCollider2D>().enabled = true;
        }
        else
        {
            start = true; //テキストを流し始める
            se.SendMessage("Play");
            motion = "talk";
        }
    }
    public string type = "next";

    void OnMouseDown()
    {
        switch (type)
        {
            case "next":
                // The IsInvoking check stops fast repeated clicks from queuing next twice, which
                // would skip a turn.
                if (!IsInvoking("next")) Invoke("next", 0.15f);
                break;
            case "close":
                Invoke("close", 0.15f);
                break;
            case "watasu":
                Invoke("watasu_", 0.15f);
                break;
            case "watasanai":
                Invoke("watasanai", 0.15f);
                break;
        }//クリックで次へ
    }
}
