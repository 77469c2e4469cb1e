/*
 * Runs one character's talk box. It types a line out one character at a time, waits for a click,
 * then moves to the next line, closes, or hands off to a gift or ghost sequence. Callers start it
 * by sending open for plain talk or Watasu to give the current item; after that, OnMouseDown and
 * timed Invoke calls chain the steps. turn counts lines in the conversation and type decides what
 * the next click does, and close resets both. The lines chosen depend on Manager's story, ghost,
 * boy_stomach, item and speed, and several steps write back to Manager.
 */
using UnityEngine.UI;
using UnityEngine;

public class boy_text : MonoBehaviour {

    /// <summary>
    /// Set to "talk" while a line is being typed, to an "eat_" name after food is accepted, and
    /// back to "motion" when typing ends or a conversation closes.
    /// </summary>
    public string motion = "motion";

    public GameObject boy;
    /// <summary>
    /// Receives on once a line is fully shown and off whenever the text is cleared.
    /// </summary>
    public GameObject linebreak;

    /// <summary>
    /// Seconds gathered since the last character was added; reset to 0 on each add, so any time
    /// beyond interval is dropped.
    /// </summary>
    public float SumTime;
    /// <summary>
    /// Seconds per character, set once in Awake from Manager.speed.
    /// </summary>
    public float interval;

    /// <summary>
    /// Full line chosen by Text or Watasu; display holds the part shown so far.
    /// </summary>
    public string text;
    public string display = "";
    /// <summary>
    /// Number of characters already taken from text, which is also the index of the next one.
    /// </summary>
    public int length;

    /// <summary>
    /// True while Update is typing a line; cleared when the whole line is on screen.
    /// </summary>
    public bool start;

    /// <summary>
    /// 1-based position in the current conversation; Text and Watasu pick their line by it, next
    /// raises it and close sets it back to 1.
    /// </summary>
    public int turn = 1;
    /// <summary>
    /// Read by OnMouseDown to pick the click action: "next", "close", "watasu", "watasanai" or
    /// "ghost".
    /// </summary>
    public string type = "next";
    public GameObject window;
    public GameObject canvas;
    public GameObject se;
    public GameObject killhim;
    /// <summary>
    /// When true, next continues with Watasu instead of Text, so a gift conversation stays on gift
    /// lines until close clears it.
    /// </summary>
    public bool watasu;
    public int pattern = 1;
    public string text1 = "\n";
    public string text2 = "";
    public GameObject ghost;
    public GameObject ghost_motion;
    public GameObject ghost_text;


    void Awake () {
        // The collider starts off so clicks do nothing until a line has been fully shown.
        this.GetComponent<BoxCollider2D> ().enabled = false;
        this.gameObject.GetComponent<Text> ().text = "";
        // Speeds 1 to 10 give interval = speed × 0.01 s; for example, speed 4 gives 0.04 s per
        // character, so a 10-character line takes a little over 0.4 s. Other speeds leave interval
        // at its serialized value, and Text handles speed 0 by showing the whole line at once.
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
        // Adds at most one character per frame once more than interval has passed. With interval
        // 0.03 and 20 ms frames, a character is added every second frame, because 0.04 > 0.03, and
        // SumTime then restarts at 0.
        if (start && length <= text.Length) {

            SumTime += Time.deltaTime;

            if (SumTime > interval) {

                // Substring would throw once length reached text.Length, so the append is skipped
                // in that case.
                if (text.Length > length) {
                    display += text.Substring (length, 1);
                }
                length++;
                SumTime = 0f;

                this.gameObject.GetComponent<Text> ().text = display;
            }

        }

        // This fires in the same frame as the last character, because length then equals
        // text.Length. It stops typing and enables the collider so the next click reaches
        // OnMouseDown.
        if (length == text.Length && start) {

            linebreak.SendMessage ("on");
            this.GetComponent<BoxCollider2D> ().enabled = true;
            start = false;
            se.SendMessage ("Stop");
            motion = "motion";
        }
    }

    /// <summary>
    /// Opens the window and canvas, and runs Text at once through SendMessage for the current turn,
    /// which close has left at 1.
    /// </summary>
    void open () {
        window.SendMessage ("open");
        canvas.SendMessage ("open");
        this.SendMessage ("Text");
        se.SendMessage ("Play");
        killhim.SendMessage ("killhim_left");
    }

    void next () {
        // Clears the shown text and disables the collider so no click lands before the next line
        // has been typed.
        length = 0;
        display = "";
        this.gameObject.GetComponent<Text> ().text = "";
        this.GetComponent<BoxCollider2D> ().enabled = false;
        linebreak.SendMessage ("off");
        // Text and Watasu fire 0.15 s later, but turn is incremented right away, so the delayed
        // call reads the new value; from turn 1 it shows the turn-2 line.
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
        // Returns every conversation field to its starting value so that a later open or Watasu
        // begins at turn 1 with type "next".
        watasu = false;
        motion = "motion";
        length = 0;
        display = "";
        this.gameObject.GetComponent<Text> ().text = "";
        type = "next";
        turn = 1;
        linebreak.SendMessage ("off");
        this.GetComponent<BoxCollider2D> ().enabled = false;
        window.SendMessage ("close");
        canvas.SendMessage ("close");
        // The Manager flags are restored only 0.15 s after the window closes.
        Invoke ("clickable", 0.15f);
    }

    /// <summary>
    /// Hands control back by setting Manager.menu and clickable to true and Manager.killhim to
    /// "boy".
    /// </summary>
    void clickable () {
        watasu = false;
        GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
        GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
        GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "boy";
    }

    void Text () {
        // Lines are chosen only for story 1 to 7. Each branch is two turns: turn 1 sets type
        // "next" so a click moves on, and turn 2 sets how the talk ends. For any other story, or a
        // turn with no case, text and type are left as they were.
        if (GameObject.Find ("Manager").GetComponent<Manager> ().story >= 1 &&
		    GameObject.Find ("Manager").GetComponent<Manager> ().story <= 7) {
            // Used when boy_stomach is below 5 and Manager.ghost is not "boy".
            if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost != "boy" &&
			    GameObject.Find ("Manager").GetComponent<Manager> ().boy_stomach < 5) {
                switch (turn) {

                case 1:
                        text = "ん？";
                            type = "next";
                            break;

                        case 2:
                    text = "おじさん\nなにか用？";
                            type = "close";
                            break;
                        }
                } else if (GameObject.Find ("Manager").GetComponent<Manager> ().boy_stomach == 5) {
                    switch (turn) {

                case 1:
                            text = "おえ・・っ";
                            type = "next";
                            break;

                        case 2:
                    text = "きもちわるい‥\nはなしかけないで‥";
                    // With ghost "boy", the click after this line starts the ghost sequence
                    // instead of closing.
                    if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "boy") {
                                type = "ghost";
                            } else {
                                type = "close";
                            }
				break;
			}
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "boy") {
			switch (turn) {
				
			case 1:
				text = "ううー・・";
				type = "next";
				break;
				
			case 2:
				text = "なんだか\nかたがおもいや。";
				type = "close";
				break;
			}
		}
	}
	
	// At speed 0 the whole line appears at once and the collider is enabled right away, skipping
	// Update. At any other speed, setting start hands typing to Update, which enables the collider
	// when it finishes.
	if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
			this.gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			this.GetComponent<BoxCollider2D> ().enabled = true;
		} else {
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	void Watasu () {
		// Setting watasu makes each later next call come back here rather than to Text.
		watasu = true;
		killhim.SendMessage ("killhim_left");
		window.SendMessage ("open");
		canvas.SendMessage ("open");
        se.SendMessage("Play");
        // item_motion runs synchronously here, so Manager.killhim becomes "give_" plus the item
        // name before the line is chosen.
        this.SendMessage("item_motion");
        // Food items: turn 1 sets type "next", and turn 2 decides between accepting and refusing.
        if (GameObject.Find("Manager").GetComponent<Manager>().item == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item == "sandwitch" || GameObject.Find("Manager").GetComponent<Manager>().item == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item == "chococorone") {
            // Below 5, turn 2 ends with type "watasu", so the following click goes to watasu_.
            if (GameObject.Find("Manager").GetComponent<Manager>().boy_stomach < 5){
                switch (turn)
                {
                    case 1:
                        text = "くれるの？";
                        type = "next";
                        break;

                    case 2:
                        text = "・・・ありがと。";
                        type = "watasu";
                        
                            // Also sends watasu to the scene object found by that name.
                            GameObject.Find("わたす").SendMessage ("watasu");
                        break;
                }
            }
            else {
                // At stomach 5 or more, food is refused and the click goes to watasanai.
                switch (turn)
                {
                    case 1:
                        text = "うう‥";
                        type = "next";
                        break;

                    case 2:
                        text = "いらないってば‥";
                        type = "watasanai";
                        break;
                }
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_yellow" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "lily" || GameObject.Find("Manager").GetComponent<Manager>().item == "marigold" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "rosemary" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_blue" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_purple" || GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_bouquet_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_bouquet_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "margaret_bouquet_whitepink" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_bouquet_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_bouquet_yellow" || GameObject.Find("Manager").GetComponent<Manager>().item == "tulip_bouquet_redyellow" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_bouquet_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_bouquet_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "rose_bouquet_redwhite" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_bouquet_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_bouquet_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "carnation_bouquet_redpink" || GameObject.Find("Manager").GetComponent<Manager>().item == "marigold_bouquet" || GameObject.Find("Manager").GetComponent<Manager>().item == "lily_bouquet" || GameObject.Find("Manager").GetComponent<Manager>().item == "rosemary_bouquet" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_bouquet_pink" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_bouquet_white" || GameObject.Find("Manager").GetComponent<Manager>().item == "dahlia_bouquet_pinkwhite" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_blue" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_red" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_purple" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_bluered" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_redpurple" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_bluepurple" || GameObject.Find("Manager").GetComponent<Manager>().item == "anemone_bouquet_blueredpurple") {
            switch (turn)
            {

                                case 1:
                                    text = "なにそれ";
                                    type = "next";
                                    break;

                                case 2:
                                    text = "いらないよ\nそんなの";
                                    type = "watasanai";
                                    break;
            }
		}
	
	// Shows the line the same way Text does, instantly at speed 0 and typed by Update otherwise.
	if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
			this.gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			this.GetComponent<BoxCollider2D> ().enabled = true;
		} else {
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	void watasu_ () {
		// Reached from a click when type is "watasu". It closes the window at once and sets
		// Manager.killhim to "give_null".
		motion = "motion";
		linebreak.SendMessage ("off");
		this.GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_null";
        if (GameObject.Find("Manager").GetComponent<Manager>().item == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item == "sandwitch" || GameObject.Find("Manager").GetComponent<Manager>().item == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item == "chococorone") {
            // Stomach rises by one unless it is already 5, and boy_eat_motion picks the eating
            // motion for the item.
            if (GameObject.Find("Manager").GetComponent<Manager>().boy_stomach != 5) {
                GameObject.Find("Manager").GetComponent<Manager>().boy_stomach++;
                this.SendMessage("boy_eat_motion");
            }
            // This is checked after the increment, so the gift that raises stomach from 4 to 5
            // starts ghost_event1 after 2.2 s when Manager.ghost is "boy". Otherwise the
            // conversation resets with close after 2 s.
            if (GameObject.Find("Manager").GetComponent<Manager>().boy_stomach >= 5 && GameObject.Find("Manager").GetComponent<Manager>().ghost == "boy") {
                Invoke("ghost_event1", 2.2f);
            }
            else {
                Invoke("close", 2f);
            }
        }
        else {
            // Non-food items reset after 1 s without changing stomach.
            Invoke("close", 1f);
        }
    }

	void watasanai () {
		// Closes the window at once and resets the conversation 1 s later; boy_stomach is
		// unchanged.
		motion = "motion";
		linebreak.SendMessage ("off");
		this.GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		Invoke ("close", 1f);
	}

	/// <summary>
	/// Sets motion to "eat_" plus the item name for the five foods; any other item leaves motion
	/// unchanged.
	/// </summary>
	void boy_eat_motion(){
		switch (GameObject.Find("Manager").GetComponent<Manager>().item) {
		case "anpan":
			motion = "eat_anpan";
			break;

		case "sandwitch":
			motion = "eat_sandwitch";
			break;

		case "hotdog":
			motion = "eat_hotdog";
			break;

		case "crowassan":
			motion = "eat_crowassan";
			break;

		case "chococorone":
			motion = "eat_chococorone";
			break;

		default:
			break;
		}
	}

	/// <summary>
	/// Nothing in this class calls this; it arrives as a message and returns motion to "motion".
	/// </summary>
	void eatmotion_end(){
		motion = "motion";
	}

	/// <summary>
	/// Unity calls this on a click over the BoxCollider2D. The collider is on only after a line is
	/// fully shown, so clicks during typing do nothing. Each action runs 0.15 s after the click.
	/// </summary>
	void OnMouseDown () {
		switch (type) {

		case "next":
			// next disables the collider only when it runs 0.15 s later. Without this check, a
			// quick second click would schedule it twice, raise turn twice and skip a line.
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

        case "ghost":
            // Closes the window right away and starts ghost_event1 after 0.2 s; the conversation
            // fields are reset later by the close that ghost_event5 schedules.
            motion = "motion";
            linebreak.SendMessage("off");
            GetComponent<BoxCollider2D>().enabled = false;
            window.SendMessage("close");
            canvas.SendMessage("close");
            Invoke ("ghost_event1", 0.2f);
			break;

		default:
			break;
		}
	}

	void ghost_event1(){
		motion = "motion";
		// Manager.ghost stays empty for the whole sequence until ghost_event6 sets it back to
		// "boy".
		GameObject.Find ("Manager").GetComponent<Manager> ().ghost = "";
		// Timing runs ghost_event1, then ghost_event2 after 0.7 s, then ghost_event3 after a
		// further 0.5 s.
		ghost_motion.SendMessage ("Left");
		ghost.SendMessage ("fadein50_right");
		Invoke ("ghost_event2", 0.7f);
	}

	void ghost_event2(){
		ghost.SendMessage ("sick");
		Invoke ("ghost_event3", 0.5f);
	}

	void ghost_event3(){
		// The sequence then waits; nothing here continues it until ghost_event4 arrives.
		ghost_text.SendMessage ("open");
	}

	/// <summary>
	/// Not called in this class; ghost_town_text.close sends this name to its boy_text object, so
	/// the sequence resumes when that talk box closes.
	/// </summary>
	void ghost_event4(){
		Invoke ("ghost_event5", 0.2f);
	}

	void ghost_event5(){
		// ghost_event6 runs at 0.7 s and restores Manager.ghost to "boy" 0.1 s before close runs
		// at 0.8 s.
		ghost_motion.SendMessage ("Right");
		ghost.SendMessage ("fadeout50_right");
		Invoke ("close", 0.8f);
		Invoke ("ghost_event6", 0.7f);
	}

	void ghost_event6(){
		// After this, Text and Watasu again see ghost "boy".
		GameObject.Find ("Manager").GetComponent<Manager> ().ghost = "boy";
	}

	void item_motion(){
		// Sets Manager.killhim to "give_" plus the item name for the same food, flower and bouquet
		// names that Watasu tests; any other item leaves killhim unchanged.
		switch (GameObject.Find("Manager").GetComponent<Manager>().item) {
		case "anpan":
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anpan";
				break;

			case "sandwitch":
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_sandwitch";
				break;

			case "hotdog":
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_hotdog";
				break;

			case "crowassan":
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_crowassan";
				break;

			case "chococorone":
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_chococorone";
				break;

        case "margaret_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_white";
            break;

        case "margaret_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_pink";
            break;

        case "rose_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_red";
            break;

        case "rose_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_white";
            break;

        case "tulip_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_red";
            break;

        case "tulip_yellow":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_yellow";
            break;

        case "carnation_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_red";
            break;

        case "carnation_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_pink";
            break;

        case "lily":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_lily";
            break;

        case "marigold":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_marigold";
            break;

        case "dahlia_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_pink";
            break;

        case "dahlia_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_white";
            break;

        case "rosemary":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rosemary";
            break;

        case "anemone_blue":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_blue";
            break;

        case "anemone_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_red";
            break;

        case "anemone_purple":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_purple";
            break;

        case "margaret_bouquet_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_white";
            break;

        case "margaret_bouquet_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_pink";
            break;

        case "margaret_bouquet_whitepink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_whitepink";
            break;

        case "tulip_bouquet_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_red";
            break;

        case "tulip_bouquet_yellow":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_yellow";
            break;

        case "tulip_bouquet_redyellow":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_redyellow";
            break;

        case "rose_bouquet_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_red";
            break;

        case "rose_bouquet_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_white";
            break;

        case "rose_bouquet_redwhite":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_redwhite";
            break;

        case "carnation_bouquet_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_red";
            break;

        case "carnation_bouquet_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_pink";
            break;

        case "carnation_bouquet_redpink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_redpink";
            break;

        case "marigold_bouquet":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_marigold_bouquet";
            break;

        case "lily_bouquet":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_lily_bouquet";
            break;

        case "rosemary_bouquet":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rosemary_bouquet";
            break;

        case "dahlia_bouquet_pink":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_pink";
            break;

        case "dahlia_bouquet_white":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_white";
            break;

        case "dahlia_bouquet_pinkwhite":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_pinkwhite";
            break;

        case "anemone_bouquet_blue":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_blue";
            break;

        case "anemone_bouquet_red":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_red";
            break;

        case "anemone_bouquet_purple":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_purple";
            break;

        case "anemone_bouquet_bluered":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_bluered";
            break;

        case "anemone_bouquet_redpurple":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_redpurple";
            break;

        case "anemone_bouquet_bluepurple":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_bluepurple";
            break;

        case "anemone_bouquet_blueredpurple":
            GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_blueredpurple";
            break;

        default:
			break;
		}
	}
}
