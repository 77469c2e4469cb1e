/*
 * Types out one speaker's line of a table conversation into a UI Text and advances it on click, in
 * the same way as guest_text, but it pairs with another guest_text_n and talks to a
 * waiter_window_n. Text picks a line from Manager.story, this table's guest set and the turn
 * shared with g_text, and Update reveals it at the Manager's speed. A click advances turn on both
 * partners, then after 0.15 s this speaker continues (hold), the partner speaks (next) or the
 * conversation closes (end). Lines exist only for story 3 and story 5 or above.
 */
using UnityEngine;

public class guest_text_n : MonoBehaviour {
    public GameObject linebreak;
    public GameObject table_canvas;
    /// <summary>
    /// Time since the last revealed character. It returns to 0 at each reveal, so no more than one
    /// character is added per frame.
    /// </summary>
    public float SumTime;
    /// <summary>
    /// Per-character delay from Manager.speed, 0.01 s per speed step for steps 1 to 10. Other speed
    /// values keep the Inspector value.
    /// </summary>
    public float interval;
    public string text;
    /// <summary>
    /// Index of the next character to reveal. When it equals text.Length the line is done.
    /// </summary>
    public int length;
    /// <summary>
    /// Set by Text to begin typing and cleared by Update at the end of the line.
    /// </summary>
    public bool start;
    public GameObject se;
    public GameObject waiter_window;
    public GameObject window;
    public GameObject window_;
    /// <summary>
    /// Partner guest_text_n. It shares the turn count and receives Text when this line's type is
    /// next.
    /// </summary>
    public GameObject g_text;
    public int table;
    /// <summary>
    /// Guest set (1 to 6) copied once in Awake from Manager.table1, table2 or table3 according to
    /// table.
    /// </summary>
    public int table_guest;
    public int story;
    public string pos;
    public string display = string.Empty;
    /// <summary>
    /// talk during typing and default afterwards. It is untouched when speed 0 shows a line
    /// instantly.
    /// </summary>
    public string motion = "default";
    /// <summary>
    /// Conversation step starting at 1. Clicks advance it on both partners and end puts both back
    /// to 1.
    /// </summary>
    public int turn = 1;
    /// <summary>
    /// Decides what the next click does: hold, next or end.
    /// </summary>
    public string type = "hold";

    // Use this for initialization
    void Awake () {
        // No clicks until the first line has been fully shown.
        this.GetComponent<BoxCollider2D> ().enabled = false;
        gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
        story = GameObject.Find ("Manager").GetComponent<Manager> ().story;
        switch (table) {
        case 1:
            table_guest = GameObject.Find ("Manager").GetComponent<Manager> ().table1;
            break;
        case 2:
            table_guest = GameObject.Find ("Manager").GetComponent<Manager> ().table2;
            break;
        case 3:
            table_guest = GameObject.Find ("Manager").GetComponent<Manager> ().table3;
            break;
        }

        // For example, speed 7 gives 0.07 s per character.
        switch (GameObject.Find ("Manager").GetComponent<Manager> ().speed) {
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
        // Adds one character each time SumTime exceeds interval, then writes the growing display
        // to the UI Text.
        if (start && (length <= text.Length)) {
            SumTime += Time.deltaTime;

            if (SumTime > interval) {
                if (text.Length > length) {
                    display+=text.Substring(length, 1);
                }
                length += 1;
                SumTime = 0;
                gameObject.GetComponent<UnityEngine.UI.Text> ().text = display;
            }
        }
        // Also runs on frames with no reveal, so an empty line completes on its first frame.
        // Completion shows the marker, enables the collider, stops the sound and resets motion.
        if (length == text.Length && start) {
            linebreak.SendMessage ("on");
            this.GetComponent<BoxCollider2D> ().enabled = true;
            start = false;
            se.SendMessage ("Stop");
            motion = "default"; }
    }
    /// <summary>
    /// Reached through SendMessage, so any other reset on this GameObject runs too. text and type
    /// are left in place.
    /// </summary>
    void reset(){
        length = 0;
        display = string.Empty;
        gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
    }
    /// <summary>
    /// Keeps the same speaker: after clearing, Text runs again 0.15 s later for the already
    /// advanced turn.
    /// </summary>
    void hold(){
        this.GetComponent<BoxCollider2D> ().enabled = false;
        SendMessage ("reset");
        Invoke ("Text", 0.15f);
    }
    /// <summary>
    /// Closes this side and opens window_. The partner, whose turn already matches, then chooses
    /// and starts its line immediately.
    /// </summary>
    void next(){
        this.GetComponent<BoxCollider2D> ().enabled = false;
        window.SendMessage ("close");
        linebreak.SendMessage ("off");
        SendMessage ("reset");
        window_.SendMessage ("open");
        g_text.SendMessage ("Text");
    }
    /// <summary>
    /// Closes the table conversation, resets both turn counters to 1 and clears now_talking on the
    /// waiter_window_n.
    /// </summary>
    void end(){
        this.GetComponent<BoxCollider2D> ().enabled = false;
        window.SendMessage ("close");
        linebreak.SendMessage ("off");
        SendMessage ("reset");
        table_canvas.SendMessage ("close");
        turn = 1;
        g_text.GetComponent<guest_text_n> ().turn = 1;
        waiter_window.GetComponent<waiter_window_n> ().now_talking = false;
        // service_ready hands control to service_. Otherwise Manager.clickable comes back only if
        // no waiter is coming.
        if (waiter_window.GetComponent<waiter_window_n> ().service_ready) {
            waiter_window.SendMessage ("service_");
        } else if (!waiter_window.GetComponent<waiter_window_n> ().waiter_coming && !waiter_window.GetComponent<waiter_window_n> ().service_ready) {
            GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
        }
    }
    /// <summary>
    /// While a waiter is coming, a click skips straight to end without advancing turn.
    /// </summary>
    void OnMouseDown(){
        if (waiter_window.GetComponent<waiter_window_n> ().waiter_coming) {
            SendMessage ("end");
        } else
        {
            // Disabling the collider before the 0.15 s Invoke prevents a double click from
            // advancing turn twice.
            this.GetComponent<BoxCollider2D> ().enabled = false;
            turn += 1;
            g_text.GetComponent<guest_text_n> ().turn += 1;
            // Dispatches on the type chosen by the last Text. An unrecognized type schedules
            // nothing.
            switch (type) {
            case "hold":
                Invoke ("hold", 0.15f);
                break;
            case "next":
                Invoke ("next", 0.15f);
                break;
            case "end":
                Invoke ("end", 0.15f);
                break;
            }
        }
    }

    /// <summary>
    /// No story 1 block here, so for story 1, 2 or 4 text and type are not reassigned. The same
    /// holds for turn values that a set does not list.
    /// </summary>
    void Text(){
        if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 3) {
            // Trace for set 1: turns 1 and 2 run hold then next, so turn 3 is spoken by g_text.
            // Turn 4 comes back through next, and turn 5 ends.
            switch (table_guest) {
            case 1:
                switch (turn) {
                case 1:
                    text = "このあいだ\nこの店に\nきたときは";
                    type = "hold";
                    break;
                case 2:
                    text = "さいあく\nだったわ・・";
                    type = "next";
                    break;
                case 3:
                    text = "・・・・";
                    type = "next";
                    break;
                case 4:
                    text = "ワタシの足に\nキズがついたら\nどーするのよ";
                    type = "next";
                    break;
                case 5:
                    text = "・・・・";
                    type = "end";
                    break;
                }
                break;
            case 2:
                switch (turn) {
                case 1:
                    text = "先日はたいへん\nもうしわけあり\nませんでした！";
                    type = "next";
                    break;
                case 2:
                    text = "ほっほっほ";
                    type = "hold";
                    break;
                case 3:
                    text = "しぜん\nげんしょう\nなんだから";
                    type = "hold";
                    break;
                case 4:
                    text = "きみのあやまる\nことじゃないさ";
                    type = "end";
                    break;
                }
                break;
            case 3:
                switch (turn) {
                case 1:
                    text = "こないだの\nじしんは\nおどろいたなぁ";
                    type = "hold";
                    break;
                case 2:
                    text = "ゆれたうえに\nていでんした\nからな";
                    type = "next";
                    break;
                case 3:
                    text = "こわかった\nわね～";
                    type = "hold";
                    break;
                case 4:
                    text = "くらい中で\nなにかみた\nような";
                    type = "hold";
                    break;
                case 5:
                    text = "きがしたけど、\nきのせいよね\nきっと";
                    type = "end";
                    break;
                }
                break;
            case 4:
                switch (turn) {
                case 1:
                    text = "この店からの\n夜景はきれいね";
                    type = "next";
                    break;
                case 2:
                    text = "そう？";
                    type = "hold";
                    break;
                case 3:
                    text = "キミの\nうつくしさには\nかなわないよ。";
                    type = "next";
                    break;
                case 4:
                    text = "あらもう";
                    type = "end";
                    break;
                }
                break;
            case 5:
                switch (turn) {
                case 1:
                    text = "れいの件は\nどうだ";
                    type = "next";
                    break;
                case 2:
                    text = "計画どおり\nだよ";
                    type = "next";
                    break;
                case 3:
                    text = "しくじるなよ";
                    type = "next";
                    break;
                case 4:
                    text = "うまくやるさ";
                    type = "end";
                    break;
                }
                break;
            case 6:
                switch (turn) {
                case 1:
                    text = "上司が\nセクハラ気味\nなのよ";
                    type = "next";
                    break;
                case 2:
                    text = "や～ん\nやだ～";
                    type = "next";
                    break;
                case 3:
                    text = "うったえて\nやろうかしら";
                    type = "next";
                    break;
                case 4:
                    text = "や～ん\nこれおいし～";
                    type = "end";
                    break;
                }
                break;
            }
        }
        // Covers every story from 5 upward.
        if (GameObject.Find("Manager").GetComponent<Manager>().story >= 5) {
            switch (table_guest) {
            case 1:
                // Shortest set: turn 1 is next, the partner speaks turn 2 with type end, and a
                // click on it closes the conversation.
                switch (turn) {
                case 1:
                    text = "なんとか\n言ったら\nどうなのよ";
                    type = "next";
                    break;
                case 2:
                    text = "・・・・";
                    type = "end";
                    break;
                }
                break;
            case 2:
                switch (turn) {
                case 1:
                    text = "いやぁ社長\nよいたべっぷり\nで！";
                    type = "next";
                    break;
                case 2:
                    text = "ほっほっほ";
                    type = "hold";
                    break;
                case 3:
                    text = "まだまだわかい\nもんには\nまけんよ";
                    type = "end";
                    break;
                }
                break;
            case 3:
                switch (turn) {
                case 1:
                    text = "なんだか夜中に\nうろついてる";
                    type = "hold";
                    break;
                case 2:
                    text = "あやしいやつがいるらしいぜ";
                    type = "next";
                    break;
                case 3:
                    text = "やだ～\nこわいわね～";
                    type = "next";
                    break;
                case 4:
                    text = "ま、そういう\nワイルドな生き方\nもよさそうだな";
                    type = "next";
                    break;
                case 5:
                    text = "もぉ～\nあなたったらん";
                    type = "end";
                    break;
                }
                break;
            case 4:
                switch (turn) {
                case 1:
                    text = "りょうりも\nおいしいし\nさいこうの夜ね";
                    type = "next";
                    break;
                case 2:
                    text = "そうだね。\nでもきみと\nいっしょなら";
                    type = "hold";
                    break;
                case 3:
                    text = "どこだって\n天国だよ";
                    type = "next";
                    break;
                case 4:
                    text = "そうだけど\nちょっとゴロが\nわるいわね";
                    type = "end";
                    break;
                }
                break;
            case 5:
                switch (turn) {
                case 1:
                    text = "‥みつかったら\nどうする";
                    type = "next";
                    break;
                case 2:
                    text = "かくれるなら\n地下だな";
                    type = "next";
                    break;
                case 3:
                    text = "だな。";
                    type = "end";
                    break;
                }
                break;
            case 6:
                switch (turn) {
                case 1:
                    text = "やけぐい\nしないとやって\nられないわ！";
                    type = "next";
                    break;
                case 2:
                    text = "わかるー";
                    type = "next";
                    break;
                case 3:
                    text = "そのための\nろーどーよ！\nもっとのむわよ！";
                    type = "next";
                    break;
                case 4:
                    text = "めっちゃうけるー";
                    type = "end";
                    break;
                }
                break;
            }
        }

        // Speed 0 skips typing: the whole line is shown, speed0 goes to the sound, and the
        // collider is enabled right away. Any other speed starts Update's typing with motion talk.
        if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
            gameObject.GetComponent<UnityEngine.UI.Text>().text = text;
            linebreak.SendMessage ("on");
            se.SendMessage ("speed0");
            this.GetComponent<BoxCollider2D> ().enabled = true;
        } else {
            start = true;
            se.SendMessage ("Play");
            motion = "talk";
        }
    }
}
