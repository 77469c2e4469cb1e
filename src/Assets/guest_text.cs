/*
 * Types out one speaker's line of a two-speaker table conversation into a UI Text, one character
 * at a time, then waits for a click to move on. Text picks the line and its follow-up type from
 * Manager.story, this table's guest set and the turn counter. Update reveals the line at the
 * Manager's speed. OnMouseDown advances turn on both this object and its partner g_text, and after
 * 0.15 s either lets this speaker continue (hold), hands over to the partner (next) or closes the
 * table conversation (end). This class enables the collider only once a line is fully shown, so it
 * acts as the gate for the next click.
 */
using UnityEngine;

public class guest_text : MonoBehaviour {
    /// <summary>
    /// Receives on when a line finishes and off when this speaker's window closes.
    /// </summary>
    public GameObject linebreak;
    public GameObject table_canvas;
    /// <summary>
    /// Seconds gathered since the last revealed character. It resets to 0 on each reveal, so at
    /// most one character appears per frame however long the frame was.
    /// </summary>
    public float SumTime;
    /// <summary>
    /// Seconds between characters, set in Awake from Manager.speed: speed n gives n/100 s, for n
    /// from 1 to 10. Speed 0, or any value outside 1 to 10, leaves the Inspector value in place.
    /// Speed 0 never uses it, because Text then shows the whole line at once.
    /// </summary>
    public float interval;
    /// <summary>
    /// Full line chosen by Text. Update copies it into display character by character.
    /// </summary>
    public string text;
    /// <summary>
    /// Number of characters revealed so far, which is also the index of the next one. Reaching
    /// text.Length ends typing.
    /// </summary>
    public int length;
    /// <summary>
    /// True while a line is being typed. Text sets it and Update clears it when the line is
    /// complete.
    /// </summary>
    public bool start;
    /// <summary>
    /// Sound object: it gets Play when typing starts, Stop when it ends, and speed0 when a line is
    /// shown all at once.
    /// </summary>
    public GameObject se;
    public GameObject waiter_window;
    public GameObject window;
    /// <summary>
    /// Opened by next just before g_text is told to speak.
    /// </summary>
    public GameObject window_;
    /// <summary>
    /// Partner speaker. Its turn is kept equal to this one's, and next makes it pick and speak the
    /// following line.
    /// </summary>
    public GameObject g_text;
    /// <summary>
    /// Manager table slot (1 to 3) read in Awake. Any other value leaves table_guest at its
    /// Inspector value.
    /// </summary>
    public int table;
    /// <summary>
    /// Dialogue set number (cases 1 to 6 in Text), copied from Manager in Awake. Because it is an
    /// int copy, later changes to Manager.table1..3 are not seen here.
    /// </summary>
    public int table_guest;
    public int story;
    public string pos;
    public string display = string.Empty;
    /// <summary>
    /// Becomes talk while a line is typing and default once it finishes. The speed-0 path in Text
    /// does not change it.
    /// </summary>
    public string motion = "default";
    /// <summary>
    /// 1-based position in the current conversation. Each click advances it on both partners, end
    /// resets both to 1, and Text uses it to select the line.
    /// </summary>
    public int turn = 1;
    /// <summary>
    /// What the click after the current line does: hold, next or end. Text sets it together with
    /// text.
    /// </summary>
    public string type = "hold";

    // Use this for initialization
    void Awake () {
        // Starts unclickable and blank; only a fully shown line turns the collider on.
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

        // Example: speed 4 gives 0.04 s per character, so a 10-character line takes at least 0.4
        // s. Each step needs SumTime to exceed the interval and also needs a frame to happen.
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
        // The <= bound would allow one tick past the last character, but the finish check below
        // clears start in the same frame the last character appears.
        if (start && (length <= text.Length)) {
            SumTime += Time.deltaTime;

            // SumTime is reset to 0 rather than reduced by interval, so leftover time from a long
            // frame is dropped.
            if (SumTime > interval) {
                // Keeps Substring in range if a tick ever runs with length equal to text.Length.
                if (text.Length > length) {
                    display+=text.Substring(length, 1);
                }
                length += 1;
                SumTime = 0;
                gameObject.GetComponent<UnityEngine.UI.Text> ().text = display;
            }
        }
        // This check runs every frame, not only on reveal ticks, so an empty line finishes on the
        // first frame after Text starts it. Finishing turns on the marker, enables the collider
        // for the next click, stops the sound and returns motion to default.
        if (length == text.Length && start) {
            linebreak.SendMessage ("on");
            this.GetComponent<BoxCollider2D> ().enabled = true;
            start = false;
            se.SendMessage ("Stop");
            motion = "default"; }
    }
    /// <summary>
    /// Clears the revealed text and the character index, and leaves text and type for Text to
    /// overwrite. It is reached through SendMessage, which also calls any other reset method on
    /// this GameObject.
    /// </summary>
    void reset(){
        length = 0;
        display = string.Empty;
        gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
    }
    /// <summary>
    /// Same speaker continues. The display is cleared, then Text runs after 0.15 s and picks the
    /// line for the turn that OnMouseDown already advanced.
    /// </summary>
    void hold(){
        this.GetComponent<BoxCollider2D> ().enabled = false;
        SendMessage ("reset");
        Invoke ("Text", 0.15f);
    }
    /// <summary>
    /// Hands the conversation over: this speaker's window and marker close, its text is cleared,
    /// window_ opens, and g_text picks and starts its line at once. Because OnMouseDown already
    /// advanced g_text's turn, both sides agree on which line comes next.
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
    /// Closes the conversation: clears this side, closes the table canvas, resets turn to 1 on both
    /// partners and releases waiter_window's now_talking.
    /// </summary>
    void end(){
        this.GetComponent<BoxCollider2D> ().enabled = false;
        window.SendMessage ("close");
        linebreak.SendMessage ("off");
        SendMessage ("reset");
        table_canvas.SendMessage ("close");
        turn = 1;
        g_text.GetComponent<guest_text> ().turn = 1;
        waiter_window.GetComponent<waiter_window> ().now_talking = false;
        // If the waiter has service ready, service_ takes over. Otherwise, when no waiter is
        // coming either, Manager.clickable is turned back on. When a waiter is coming but service
        // is not ready, neither happens here.
        if (waiter_window.GetComponent<waiter_window> ().service_ready) {
            waiter_window.SendMessage ("service_");
        } else if (!waiter_window.GetComponent<waiter_window> ().waiter_coming && !waiter_window.GetComponent<waiter_window> ().service_ready) {
            GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
        }
    }
    /// <summary>
    /// A click while waiter_coming ends the conversation at once, without advancing turn.
    /// </summary>
    void OnMouseDown(){
        if (waiter_window.GetComponent<waiter_window> ().waiter_coming) {
            SendMessage ("end");
        } else
        {
            // The collider goes off first so that a second click during the 0.15 s delay cannot
            // advance turn twice.
            this.GetComponent<BoxCollider2D> ().enabled = false;
            // Both counters move together. For example, after a next-type line at turn 2, both
            // sides hold 3 and the partner's Text picks its turn-3 line.
            turn += 1;
            g_text.GetComponent<guest_text> ().turn += 1;
            // type was set by the previous Text call. A value outside these three schedules
            // nothing, and the collider stays off.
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
    /// Selects the line by Manager.story, then table_guest, then turn. Only story 1, story 3 and
    /// story 5 or above have lines. For any other story, table_guest or turn value no case assigns
    /// anything, so text and type keep whatever they held before.
    /// </summary>
    void Text(){
        // Reads story from Manager on every call, not from the field cached in Awake.
        if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 1) {
            switch (table_guest) {
            case 1:
                // Trace for this set: turn 1 is hold, so the click runs this Text again at turn 2
                // on the same speaker. Turn 2 is next, so turn 3 comes from g_text, and turn 4 is
                // end.
                switch (turn) {
                case 1:
                    text = "今日はいい\n天気だね。";
                    type = "hold";
                    break;
                case 2:
                    text = "さんぼ日和だ";
                    type = "next";
                    break;
                case 3:
                    text = "そうだねぇ。";
                    type = "hold";
                    break;
                case 4:
                    text = "あとで\nみなとに\nいこうか";
                    type = "end";
                    break;
                }
                break;
            case 2:
                switch (turn) {
                case 1:
                    text = "もぐもぐ";
                    type = "hold";
                    break;
                case 2:
                    text = "むしゃむしゃ";
                    type = "next";
                    break;
                case 3:
                    text = "これこれ\nおちついて\nたべんさい";
                    type = "end";
                    break;
                }
                break;
            case 3:
                switch (turn) {
                case 1:
                    text = "ここのゴハン\nおいしいよね～";
                    type = "next";
                    break;
                case 2:
                    text = "わかる～。";
                    type = "next";
                    break;
                case 3:
                    text = "ちょっと\nたかいけどね～";
                    type = "next";
                    break;
                case 4:
                    text = "わかる～。";
                    type = "end";
                    break;
                }
                break;
            case 4:
                switch (turn) {
                case 1:
                    text = "それひとくち\nちょうだいよ";
                    type = "next";
                    break;
                case 2:
                    text = "そっちの\nひとくち\nくれたらね";
                    type = "next";
                    break;
                case 3:
                    text = "いいよ。";
                    type = "next";
                    break;
                case 4:
                    text = "どうぞ。";
                    type = "end";
                    break;
                }
                break;
            case 5:
                switch (turn) {
                case 1:
                    text = "休みの日は\nなにしてる\nんですか？";
                    type = "next";
                    break;
                case 2:
                    text = "しゅみの\nどくしょか\nバーめぐりかな。";
                    type = "next";
                    break;
                case 3:
                    text = "へ～おしゃれ\nなんですね。";
                    type = "end";
                    break;
                }
                break;
            case 6:
                switch (turn) {
                case 1:
                    text = "今日も\n出港日和だなぁ。";
                    type = "next";
                    break;
                case 2:
                    text = "たまには\n出港できなくても\nいいんだけどな";
                    type = "next";
                    break;
                case 3:
                    text = "ほんとにな。";
                    type = "end";
                    break;
                }
                break;
            }
        }
        if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 3) {
            switch (table_guest) {
                case 1:
                switch (turn) {
                case 1:
                    text = "なんだか\nじしんがあった\nらしいよ";
                    type = "next";
                    break;
                case 2:
                    text = "そうなの？";
                    type = "hold";
                    break;
                case 3:
                    text = "きづか\nなかったや";
                    type = "next";
                    break;
                case 4:
                    text = "ぼくも。";
                    type = "end";
                    break;
                }
                break;
            case 2:
                switch (turn) {
                case 1:
                    text = "おじいちゃん\nおなかいっぱい。";
                    type = "next";
                    break;
                case 2:
                    text = "これこれ\nのこしなさんな";
                    type = "next";
                    break;
                case 3:
                    text = "おなかいっぱい\nなんだもーん";
                    type = "end";
                    break;
                }
                break;
            case 3:
                switch (turn) {
                case 1:
                    text = "このまえ\nさいあくな\nことあってさ～";
                    type = "next";
                    break;
                case 2:
                    text = "なに～？";
                    type = "next";
                    break;
                case 3:
                    text = "ほんとさいあく\nだったの～。\nひどいよね～";
                    type = "next";
                    break;
                case 4:
                    text = "ひどい～。\nわかる～。";
                    type = "end";
                    break;
                }
                break;
            case 4:
                switch (turn) {
                case 1:
                    text = "おれのほうが\nモテるよな";
                    type = "next";
                    break;
                case 2:
                    text = "おれだろ";
                    type = "next";
                    break;
                case 3:
                    text = "おれだ";
                    type = "next";
                    break;
                case 4:
                    text = "同じカオだけどな";
                    type = "next";
                    break;
                case 5:
                    text = "だな。";
                    type = "end";
                    break;
                }
                break;
            case 5:
                switch (turn) {
                case 1:
                    text = "スポーツも\nされるんですね。";
                    type = "next";
                    break;
                case 2:
                    text = "ええ、\n夏はサーフィン\nをちょっと。";
                    type = "next";
                    break;
                case 3:
                    text = "へ～\nいがいですね。";
                    type = "next";
                    break;
                case 4:
                    text = "そうかな？";
                    type = "end";
                    break;
                }
                break;
            case 6:
                switch (turn) {
                case 1:
                    text = "やー\nやっとメシだ！";
                    type = "hold";
                    break;
                case 2:
                    text = "ハラへって\nしぬかと\nおもったぜ";
                    type = "next";
                    break;
                case 3:
                    text = "うそつけ";
                    type = "hold";
                    break;
                case 4:
                    text = "くんれん中に\n魚つまんでたろ";
                    type = "next";
                    break;
                case 5:
                    text = "ばれてた？";
                    type = "end";
                    break;
                }
                break;
            }
        }
        // Uses >= 5, so this set covers every story value from 5 upward.
        if (GameObject.Find("Manager").GetComponent<Manager>().story >= 5) {
            switch (table_guest) {
                case 1:
                switch (turn) {
                case 1:
                    text = "おなかがすいてる\nときに";
                    type = "hold";
                    break;
                case 2:
                    text = "めのまえで\nバクバク\n食われちゃ";
                    type = "hold";
                    break;
                case 3:
                    text = "たまんないよね";
                    type = "next";
                    break;
                case 4:
                    text = "わかるわかる\nぶっとばし\nたくなるね";
                    type = "end";
                    break;
                }
                break;
            case 2:
                switch (turn) {
                case 1:
                    text = "おじいちゃん\nこないだの\nオモチャ";
                    type = "next";
                    break;
                case 2:
                    text = "おお、きにいってくれたかい？";
                    type = "next";
                    break;
                case 3:
                    text = "あかいろのやつ\nがよかった‥";
                    type = "next";
                    break;
                case 4:
                    text = "・・・・";
                    type = "end";
                    break;
                }
                break;
            case 3:
                switch (turn) {
                case 1:
                    text = "なんかさ～\nこわいこと\nあったんだけど";
                    type = "next";
                    break;
                case 2:
                    text = "え～なになに";
                    type = "next";
                    break;
                case 3:
                    text = "夜の～駅前で～\nめっちゃ\nヘンな音してぇ";
                    type = "next";
                    break;
                case 4:
                    text = "なにそれ\nめっちゃ\nきもくない～？";
                    type = "end";
                    break;
                }
                break;
            case 4:
                switch (turn) {
                case 1:
                    text = "それひとくち\nちょーだい";
                    type = "next";
                    break;
                case 2:
                    text = "そっちも\nくれたらねー";
                    type = "next";
                    break;
                case 3:
                    text = "ケチー";
                    type = "end";
                    break;
                }
                break;
            case 5:
                switch (turn) {
                case 1:
                    text = "バーめぐりも\nおすきなん\nですね";
                    type = "next";
                    break;
                case 2:
                    text = "ははは\nまぁちょっとね";
                    type = "next";
                    break;
                case 3:
                    text = "さきほどあまり\nおさけはのめない\nって‥";
                    type = "end";
                    break;
                }
                break;
            case 6:
                switch (turn) {
                case 1:
                    text = "さいしょはぐー\nじゃんけん\nぽん！";
                    type = "next";
                    break;
                case 2:
                    text = "あーーっ";
                    type = "next";
                    break;
                case 3:
                    text = "はいおまえの\nおごりー！";
                    type = "end";
                    break;
                }
                break;
            }
        }

        // Speed 0 shows the whole line immediately, sends speed0 instead of Play and enables the
        // collider at once. start stays false, so Update never types. Any other speed starts
        // typing from the length 0 that reset or Awake left.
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
