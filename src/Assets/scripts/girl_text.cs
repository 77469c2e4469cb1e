/*
 * Runs a shop clerk's speech bubble. It types dialogue lines into its own UI Text one character at
 * a time, waits for a click on its own BoxCollider2D, and then acts on the current type: advance,
 * close, open the shop menu, ask yes or no, or end a giving scene. Other objects drive it by Unity
 * messages: open starts the current turn's line, end, bouquet, nomoney and full choose a line by
 * setting turn, yes and no answer the bouquet question, and Watasu reacts to an item handed over.
 * make_bouquet, item_plus and item_minus edit the flower counts and the item1 to item19 slot list
 * on the object named Manager, which every method looks up by name. The collider and the start
 * flag together gate input, so a click is only accepted once the current line is fully shown.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the GameObject that holds the Text and BoxCollider2D read below. Its private methods are
/// reached by name through SendMessage, Invoke and BroadcastMessage strings, so renaming any of
/// them means updating every string in this class that names it.
/// </summary>
public class girl_text : MonoBehaviour
{

	/// <summary>
	/// Marker object told on when a line has finished showing and off when the bubble is cleared or
	/// advanced. SendMessage is called without options, so if the marker has no on or off method
	/// Unity logs an error.
	/// </summary>
	public GameObject linebreak;

	/// <summary>
	/// Set to talk when typing starts and back to motion whenever typing finishes or the bubble is
	/// reset. This class only writes it and never reads it.
	/// </summary>
	public string motion = "motion";
	/// <summary>
	/// Characters typed so far. Update appends one character per tick and copies the result into
	/// the Text component. Every reset path sets it back to empty before a new line starts, or the
	/// old characters would prefix the next line.
	/// </summary>
	public string display = string.Empty;
	/// <summary>
	/// Selects the line that Text or Watasu shows. Text knows the values 1 to 5. next increments it
	/// after a click, end, bouquet, nomoney and full set it directly, and close puts it back to 1.
	/// </summary>
	public int turn = 1;
	/// <summary>
	/// Decides what OnMouseDown does with a click. Text sets it with each line, Watasu sets
	/// watasanai on its final line, and close returns it to next.
	/// </summary>
	public string type = "next";

	public string text1 = "\n";
	public string text2 = string.Empty;

	/// <summary>
	/// Shown by a click on a line of type open: the window gets open through SendMessage, and every
	/// child of menu_canvas gets open through BroadcastMessage.
	/// </summary>
	public GameObject menu_window;
	public GameObject menu_canvas;
	/// <summary>
	/// Receives a broadcast open when a line of type yesno is clicked, so every child of it gets
	/// the message.
	/// </summary>
	public GameObject window2;
	/// <summary>
	/// Seconds gathered since the last typed character. It is set back to zero rather than reduced
	/// by interval, so at most one character appears per frame.
	/// </summary>
	public float SumTime;
	/// <summary>
	/// Seconds between typed characters, derived from Manager.speed in Awake. It stays at its
	/// default of 0 if speed is not 1 to 10.
	/// </summary>
	public float interval;
	/// <summary>
	/// The full line being shown. Text and Watasu assign it and Update reads it.
	/// </summary>
	public string text;
	/// <summary>
	/// Index of the next character to type. Typing is over when it equals text.Length.
	/// </summary>
	public int length;
	/// <summary>
	/// True only while Update is typing a line. Text and Watasu set it and Update clears it at the
	/// end of the line. In speed 0 mode it never becomes true, because the whole line is shown at
	/// once.
	/// </summary>
	public bool start;
	/// <summary>
	/// Speech window pair. open and Watasu open it. close, a click on an open line, watasu_ and
	/// watasanai close it.
	/// </summary>
	public GameObject window;
	public GameObject canvas;
	/// <summary>
	/// Sound object. It gets Play when a window opens or typing starts, Stop when a typed line
	/// ends, and speed0 when a line is shown at once.
	/// </summary>
	public GameObject se;
	/// <summary>
	/// Receives killhim_right whenever open or Watasu shows the bubble.
	/// </summary>
	public GameObject killhim;
	/// <summary>
	/// True during a giving scene, so that next calls Watasu instead of Text. close clears it.
	/// </summary>
	public bool watasu;

	/// <summary>
	/// Starts with the bubble empty and the collider off, so no click is accepted before a line has
	/// been shown. Then it turns Manager.speed into a per-character delay.
	/// </summary>
	void Awake ()
	{
		GetComponent<BoxCollider2D> ().enabled = false;
		gameObject.GetComponent<Text> ().text = string.Empty;

		// Each speed step adds 0.01 s: speed 3 gives 0.03, so a 10-character line takes about 0.3
		// s when frames are shorter than the delay. Speed is read only here, so a later change to
		// Manager.speed does not change interval for this object. Any value outside 1 to 10 leaves
		// interval at 0. Text and Watasu handle speed 0 by showing the whole line at once.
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

	/// <summary>
	/// Typewriter loop. It runs every frame but only does work while start is true.
	/// </summary>
	void Update ()
	{
		// The bound is length <= text.Length rather than <, so the tick that reaches the end still
		// runs. SumTime only grows while a line is being typed.
		if (start && length <= text.Length) {
			SumTime += Time.deltaTime;
			// SumTime is reset to 0 rather than having interval subtracted, so any overshoot is
			// dropped. With interval 0.01 and about 0.0167 s per frame at 60 fps, every frame
			// passes the test and types exactly one character, so the frame time sets a lower
			// limit on typing speed.
			if (SumTime > interval) {
				// Keeps Substring in range. A tick with length already equal to text.Length would
				// otherwise throw ArgumentOutOfRangeException.
				if (text.Length > length) {
					display += text.Substring (length, 1);
				}
				// length advances even on a tick that appends nothing, and the Text component is
				// rewritten from display every tick.
				length++;
				SumTime = 0f;
				gameObject.GetComponent<Text> ().text = display;
			}
		}
		// Usually fires in the same frame as the last character. For a 2-character line, the first
		// tick appends index 0, the second appends index 1 and sets length to 2, and this block
		// ends typing in that frame.
		if (length == text.Length && start) {
			// Shows the finished marker and enables the collider, which is what lets the next
			// click reach OnMouseDown. Clearing start stops further ticks, and the sound is
			// stopped.
			linebreak.SendMessage ("on");
			GetComponent<BoxCollider2D> ().enabled = true;
			start = false;
			se.SendMessage ("Stop");
			motion = "motion";
		}
	}

	/// <summary>
	/// Shows a line in a freshly opened window. It opens the window pair and then runs Text on this
	/// object for the current turn, so the caller must set turn first.
	/// </summary>
	void open ()
	{
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		// SendMessage on this object calls Text on every component of the GameObject, including
		// this one, and runs it before open goes on. se is told to Play here, and Text tells it
		// again unless speed is 0.
		SendMessage ("Text");
		se.SendMessage ("Play");
		killhim.SendMessage ("killhim_right");
	}

	/// <summary>
	/// Clears the finished line and schedules the following one 0.15 s later.
	/// </summary>
	void next ()
	{
		// Resets the typing state and empties the Text component at once, so the old line
		// disappears during the delay.
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		// The collider stays off until the next line has been typed. Clicks during the 0.15 s gap
		// and during typing therefore never reach OnMouseDown.
		GetComponent<BoxCollider2D> ().enabled = false;
		linebreak.SendMessage ("off");
		// watasu decides whether the giving dialogue or the shop dialogue continues.
		switch (watasu) {
		case false:
			Invoke ("Text", 0.15f);
			break;
		case true:
			Invoke ("Watasu", 0.15f);
			break;
		}
		// turn is incremented right away, before the invoked method runs 0.15 s later, so Text or
		// Watasu already sees the new value. For example, a giving scene at turn 1 continues with
		// Watasu at turn 2.
		turn++;
	}

	/// <summary>
	/// Resets all dialogue state to its starting values, closes the window pair and hands control
	/// back to the Manager.
	/// </summary>
	void close ()
	{
		// watasu false, turn 1 and type next make the next open start from the turn 1 line. A
		// later giving scene can also step forward through next.
		watasu = false;
		motion = "motion";
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<Text> ().text = string.Empty;
		type = "next";
		turn = 1;
		// The marker is hidden and the collider switched off, so the closed bubble takes no
		// clicks.
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		// Hands the scene back through the Manager: killhim becomes flowershop, and menu and
		// clickable are both set true.
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "flowershop";
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
	}

	/// <summary>
	/// Picks the line and click type for turn, then either shows the line at once or starts typing
	/// it. It does not reset length or display, so the callers clear them before a new line.
	/// </summary>
	void Text ()
	{
		// A turn outside 1 to 5 matches no case, and text and type keep the values of the previous
		// line.
		switch (turn) {
		case 1:
			text = "いらっしゃい\nませ～♪";
			// Type open makes the click close the bubble and open the shop menu.
			type = "open";
			break;
		case 2:
			text = "ありがとう\nございました～♪";
			// Type close makes the click run close after 0.15 s, which ends the conversation.
			type = "close";
			break;
		case 3:
			text = "花束に\nしますか？";
			// Type yesno makes the click open window2 while the question stays on screen.
			type = "yesno";
			break;
		case 4:
			text = "おかねがたりない";
			type = "close";
			break;
		case 5:
			text = "これ以上もてない";
			type = "close";
			break;
		}

		// Speed 0 shows the whole line in one step. The Text component gets the full string, the
		// marker is shown and the collider enabled at once. start stays false, so Update never
		// types, and display and length are left as they are.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
			gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			// The sound object gets speed0 instead of Play, since no typing sound runs in this
			// mode.
			se.SendMessage ("speed0");
			GetComponent<BoxCollider2D> ().enabled = true;
		} else {
			// Otherwise Update types the line, and the collider stays off until the last character
			// is shown.
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	/// <summary>
	/// Shows the turn 2 line, whose type is close, through open, which reopens the window pair and
	/// calls Text.
	/// </summary>
	void end ()
	{
		turn = 2;
		// Passes the string Text as an argument to open, which takes no parameter. open then runs
		// Text itself.
		SendMessage ("open", "Text");
	}

	/// <summary>
	/// Shows the turn 3 question, whose type is yesno, through open.
	/// </summary>
	void bouquet ()
	{
		turn = 3;
		SendMessage ("open", "Text");
	}

	/// <summary>
	/// Shows the turn 4 line, whose type is close, through open.
	/// </summary>
	void nomoney ()
	{
		turn = 4;
		SendMessage ("open", "Text");
	}

	/// <summary>
	/// Shows the turn 5 line, whose type is close, through open. make_bouquet calls it when
	/// item_int is 19, and the turn value of 5 is what later stops make_bouquet from also sending
	/// end.
	/// </summary>
	void full ()
	{
		turn = 5;
		SendMessage ("open", "Text");
	}

	/// <summary>
	/// Accepts the bouquet offer. make_bouquet runs synchronously through SendMessage and starts
	/// the next line itself. The collider is then switched off, and Update enables it again when
	/// that line finishes typing.
	/// </summary>
	void yes ()
	{
		SendMessage ("make_bouquet");
		GetComponent<BoxCollider2D> ().enabled = false;
	}

	/// <summary>
	/// Declines the offer. It clears the typing state, jumps to the turn 2 line through end, and
	/// then disables the collider in the same way as yes.
	/// </summary>
	void no ()
	{
		length = 0;
		display = string.Empty;
		SendMessage ("end");
		GetComponent<BoxCollider2D> ().enabled = false;
	}

	/// <summary>
	/// Turns loose flowers of the family named by Manager.item into one bouquet. Each family first
	/// refuses with full when item_int is 19. Otherwise it tries the mixed recipes before the
	/// single-color ones, takes the stems, removes a flower's slot when its count reaches 0, and
	/// adds a bouquet slot only if that bouquet's count was 0. Manager.item is overwritten with the
	/// bouquet name, so the later family tests no longer match and at most one family branch runs
	/// per call.
	/// </summary>
	void make_bouquet ()
	{
		// A margaret bouquet needs 10 stems: 5 white plus 5 pink, or 10 of one color. With white
		// 12 and pink 6 the mixed recipe runs and leaves white 7 and pink 1. With white 10 and
		// pink 3 the all-white path runs and white drops to 0. With 4 and 4 no branch matches, the
		// counts stay as they are, and the farewell still follows at the end.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "margaret_white" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "margaret_pink") {
			// 19 is the last slot index, and item_plus also pulls a count of 20 back to 19. At 19
			// the full line (turn 5) is shown and the counts stay unchanged.
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");

			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink >= 5) {
				// Counts are reduced before the zero checks, so a color used up by this bouquet is
				// caught just below.
				GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink -= 5;
				// item_minus finds the slot by comparing each one with Manager.item, so item must
				// first name the spent flower. Both colors can reach 0 here, and then two slots
				// are removed and item_int drops by 2.
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_white";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_pink";
					SendMessage ("item_minus");
				}
				// From here Manager.item names the bouquet. item_plus stores this name, and the
				// later family tests compare against it.
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_bouquet_whitepink";
				// A bouquet already in stock keeps its single slot and only its count goes up. The
				// first one of its kind also gets a new slot through item_plus.
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_whitepink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_whitepink++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_whitepink++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_white";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_bouquet_white";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_white++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_white++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_pink";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "margaret_bouquet_pink";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_pink++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().margaret_bouquet_pink++;
				}
			}
		}

		// Tulips follow the same pattern. 5 red with 5 yellow is tried first, then 10 red, then 10
		// yellow.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "tulip_red" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "tulip_yellow") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_red";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_yellow";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_bouquet_redyellow";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_redyellow == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_redyellow++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_redyellow++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_red";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_bouquet_red";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_red++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_red++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_yellow == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_yellow";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "tulip_bouquet_yellow";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_yellow == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_yellow++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().tulip_bouquet_yellow++;
				}
			}
		}

		// Roses use the same order: 5 red with 5 white first, then 10 red, then 10 white.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "rose_red" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "rose_white") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_red >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().rose_white >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().rose_red -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().rose_white -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_red";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_white";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_bouquet_redwhite";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_redwhite == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_redwhite++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_redwhite++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_red >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().rose_red -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_red";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_bouquet_red";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_red++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_red++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_white >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().rose_white -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_white";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "rose_bouquet_white";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_white++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().rose_bouquet_white++;
				}
			}
		}

		// Carnations use the same order: 5 red with 5 pink first, then 10 red, then 10 pink.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "carnation_red" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "carnation_pink") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_red";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_pink";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_bouquet_redpink";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_redpink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_redpink++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_redpink++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_red";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_bouquet_red";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_red++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_red++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_pink";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "carnation_bouquet_pink";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_pink++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().carnation_bouquet_pink++;
				}
			}
		}

		// Single-color families have no mixed recipe. Unlike the two-color families, this branch
		// tests only item_int before taking 10 marigold stems.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "marigold") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else {
				// The marigold count is lowered by 10 and its slot is removed when the result is
				// exactly 0.
				GameObject.Find ("Manager").GetComponent<Manager> ().marigold -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().marigold == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "marigold";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "marigold_bouquet";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().marigold_bouquet == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().marigold_bouquet++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().marigold_bouquet++;
				}
			}
		}

		// Lily uses the same single-color shape as marigold: only the item_int test, then 10
		// stems.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "lily") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else {
				GameObject.Find ("Manager").GetComponent<Manager> ().lily -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().lily == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "lily";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "lily_bouquet";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().lily_bouquet == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().lily_bouquet++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().lily_bouquet++;
				}
			}
		}

		// Dahlias use the two-color pattern: 5 pink with 5 white first, then 10 pink, then 10
		// white.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "dahlia_pink" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "dahlia_white") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_pink";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_white";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_bouquet_pinkwhite";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pinkwhite == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pinkwhite++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pinkwhite++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_pink";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_bouquet_pink";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pink == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pink++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_pink++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_white";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "dahlia_bouquet_white";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_white == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_white++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().dahlia_bouquet_white++;
				}
			}
		}

		// Rosemary uses the single-color shape: only the item_int test, then 10 stems.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "rosemary") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else {
				GameObject.Find ("Manager").GetComponent<Manager> ().rosemary -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rosemary == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "rosemary";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "rosemary_bouquet";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().rosemary_bouquet == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().rosemary_bouquet++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().rosemary_bouquet++;
				}
			}
		}

		// Anemones have three colors and the longest list of recipes: all three colors first, then
		// the pairs blue-red, red-purple and blue-purple, then each color alone. Take blue 6, red
		// 2, purple 7. The three-color test fails because red is under 3, and both pairs with red
		// fail. Blue-purple matches and leaves blue 1 and purple 2.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "anemone_blue" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "anemone_red" || GameObject.Find ("Manager").GetComponent<Manager> ().item == "anemone_purple") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().item_int == 19) {
				
				SendMessage ("full");
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue >= 3 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red >= 3 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple >= 3 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue + GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red + GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue -= 3;
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red -= 3;
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple -= 3;
				// m is the same Manager component that the other lines look up again. The loop
				// condition reads it after the three subtractions.
				Manager m = GameObject.Find ("Manager").GetComponent<Manager> ();
				// Random.Range with int arguments leaves out the upper bound, giving 0, 1 or 2 for
				// blue, red or purple. If the drawn color is empty the loop moves to the next one,
				// wrapping from 2 to 0. It always ends, because a total of at least 10 leaves at
				// least one stem after 9 are taken. With 3, 3 and 4, the counts become 0, 0 and 1,
				// and every pick ends on purple.
				int pick = Random.Range (0, 3);
				while ((pick == 0 && m.anemone_blue == 0) || (pick == 1 && m.anemone_red == 0) || (pick == 2 && m.anemone_purple == 0))
					pick = (pick + 1) % 3;
				// Removes the tenth stem from the chosen color, which the loop has ensured still
				// has one.
				switch (pick) {
					case 0:
						GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue--;
						break;
					case 1:
						GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red--;
						break;
					case 2:
						GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple--;
						break;
				}
				// All three colors can be used up by this bouquet, so each is tested on its own
				// and may remove its own slot.
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_blue";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_red";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_purple";
					SendMessage ("item_minus");
				}
				// The name is set before the count test so that item_plus stores this bouquet if
				// it is the first one.
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_blueredpurple";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blueredpurple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blueredpurple++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blueredpurple++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_blue";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_red";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_bluered";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluered == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluered++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluered++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_red";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_purple";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_redpurple";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_redpurple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_redpurple++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_redpurple++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue >= 5 && GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple >= 5) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue -= 5;
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple -= 5;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_blue";
					SendMessage ("item_minus");
				}
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_purple";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_bluepurple";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluepurple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluepurple++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_bluepurple++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_blue == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_blue";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_blue";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blue == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blue++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_blue++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_red";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_red";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_red == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_red++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_red++;
				}
				
			} else if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple >= 10) {
				GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple -= 10;
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_purple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_purple";
					SendMessage ("item_minus");
				}
				GameObject.Find ("Manager").GetComponent<Manager> ().item = "anemone_bouquet_purple";
				if (GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_purple == 0) {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_purple++;
					SendMessage ("item_plus");
				} else {
					GameObject.Find ("Manager").GetComponent<Manager> ().anemone_bouquet_purple++;
				}
			}
		}
		// Clears the typing state before the farewell line, so it starts from its first character.
		length = 0;
		display = string.Empty;
		// Skipped when turn is 5, the value full sets above, because that line is already showing.
		// Every other outcome sends end and shows the turn 2 line, including the case where no
		// recipe matched and nothing changed.
		if (turn != 5)
			SendMessage ("end");
	}

	/// <summary>
	/// Giving scene. It sets watasu so that next comes back here, reopens the window pair, records
	/// the handed item on the Manager through item_motion, and then shows a reply chosen by item
	/// and turn.
	/// </summary>
	void Watasu ()
	{
		watasu = true;
		killhim.SendMessage ("killhim_right");
		window.SendMessage ("open");
		canvas.SendMessage ("open");
		se.SendMessage ("Play");
		// Runs item_motion on this object synchronously, so Manager.killhim holds the give_ name
		// before the reply starts.
		SendMessage ("item_motion");
		// The five bread items get two lines. At turn 1 type is left as it is, and if close last
		// set it to next, a click runs next, which raises turn to 2 and calls Watasu again. Turn 2
		// sets type to watasanai. Any other item gets one line and watasanai at turn 1. A turn
		// with no case keeps the previous text.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().item) {
			case "anpan":
			case "sandwitch":
			case "hotdog":
			case "crowassan":
			case "chococorone":
				switch (turn) {
					case 1:
						text = "すみませ～ん\nお仕事中なので\n・・・";
						break;
					case 2:
						text = "きもちだけ\nいただきます♪";
						type = "watasanai";
						break;
				}
				break;
			default:
				switch (turn) {
				case 1:
					text = "返品は\nごえんりょ\nくださ～い♪";
					type = "watasanai";
					break;
				}
				break;
		}

		// Same choice as in Text: speed 0 shows the line at once and enables the collider, and any
		// other speed starts typing through Update.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
			gameObject.GetComponent<Text> ().text = text;
			linebreak.SendMessage ("on");
			se.SendMessage ("speed0");
			GetComponent<BoxCollider2D> ().enabled = true;
		} else {
			start = true;
			se.SendMessage ("Play");
			motion = "talk";
		}
	}

	/// <summary>
	/// Ends a giving scene. It hides the marker, closes the window pair, sets Manager.killhim to
	/// give_null, and runs close 1 s later. close then sets killhim to flowershop and resets the
	/// dialogue.
	/// </summary>
	void watasu_ ()
	{
		motion = "motion";
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_null";
		Invoke ("close", 1f);
	}

	/// <summary>
	/// Ends a giving scene in the same way as watasu_, but leaves Manager.killhim as item_motion
	/// set it until close replaces it 1 s later.
	/// </summary>
	void watasanai ()
	{
		motion = "motion";
		linebreak.SendMessage ("off");
		GetComponent<BoxCollider2D> ().enabled = false;
		window.SendMessage ("close");
		canvas.SendMessage ("close");
		Invoke ("close", 1f);
	}

	/// <summary>
	/// Unity calls this for a mouse press over the BoxCollider2D, so it fires only while the
	/// collider is enabled, which means after a line has finished. type selects the action.
	/// </summary>
	void OnMouseDown ()
	{
		switch (type) {
		case "next":
			// IsInvoking stops a second click within the 0.15 s delay from scheduling next twice.
			// Two runs would raise turn twice and skip a line.
			if (!IsInvoking ("next")) Invoke ("next", 0.15f);
			break;
		case "close":
			// This case has no IsInvoking guard, so each click that reaches here schedules its own
			// close.
			Invoke ("close", 0.15f);
			break;
		case "open":
			// Leaves the conversation without calling close. The bubble is cleared and closed and
			// the shop menu is opened. turn, type and watasu keep their values, and the Manager
			// fields are not touched.
			motion = "motion";
			length = 0;
			display = string.Empty;
			gameObject.GetComponent<Text> ().text = string.Empty;
			linebreak.SendMessage ("off");
			GetComponent<BoxCollider2D> ().enabled = false;
			window.SendMessage ("close");
			canvas.SendMessage ("close");
			menu_window.SendMessage ("open");
			// BroadcastMessage sends open to menu_canvas and all of its children, whereas the menu
			// window itself only gets SendMessage.
			menu_canvas.BroadcastMessage ("open");
			break;
		case "yesno":
			// The question stays on screen with the collider still on, and window2 with all of its
			// children gets open.
			window2.BroadcastMessage ("open");
			break;
		case "watasu":
			// Both giving-scene endings are delayed by 0.15 s, like next and close.
			Invoke ("watasu_", 0.15f);
			break;
		case "watasanai":
			Invoke ("watasanai", 0.15f);
			break;
		}
	}

	/// <summary>
	/// Copies Manager.item into Manager.killhim with a give_ prefix for each name listed, so lily
	/// becomes give_lily. A name not listed leaves killhim unchanged.
	/// </summary>
	void item_motion ()
	{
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
		}
	}

	/// <summary>
	/// Appends Manager.item to the slot list. item_int counts the used slots, and after the
	/// increment it gives the slot to fill: item_int 4 becomes 5, and item5 receives the name.
	/// </summary>
	void item_plus ()
	{
		GameObject.Find ("Manager").GetComponent<Manager> ().item_int++;

		// Values 1 to 19 each fill their matching slot, and any value above 20 matches no case and
		// stores nothing.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().item_int) {
		case 1:
			GameObject.Find ("Manager").GetComponent<Manager> ().item1 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 2:
			GameObject.Find ("Manager").GetComponent<Manager> ().item2 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 3:
			GameObject.Find ("Manager").GetComponent<Manager> ().item3 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 4:
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 5:
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 6:
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 7:
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 8:
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 9:
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 10:
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 11:
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 12:
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 13:
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 14:
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 15:
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 16:
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 17:
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 18:
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		case 19:
			GameObject.Find ("Manager").GetComponent<Manager> ().item19 = GameObject.Find ("Manager").GetComponent<Manager> ().item;
			break;
		// There is no 20th slot. item_int is pulled back to 19 and the name is not stored.
		case 20:
			GameObject.Find ("Manager").GetComponent<Manager> ().item_int = 19;
			break;
		}
	}

	/// <summary>
	/// Removes Manager.item from the slot list and closes the gap. item_int drops by one, and a
	/// slot from item1 to item18 that equals item has every later slot shifted down one place. With
	/// item1 rose_red, item2 lily and item3 tulip_red, removing lily leaves item2 tulip_red and
	/// item3 holding what item4 held.
	/// </summary>
	void item_minus ()
	{
		GameObject.Find ("Manager").GetComponent<Manager> ().item_int--;

		// Slot tests go on after a shift, each one reading the slot's current contents. Once slot
		// k has been refilled from k+1, the test at k+1 looks at what used to be in k+2.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item1) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item1 = GameObject.Find ("Manager").GetComponent<Manager> ().item2;
			GameObject.Find ("Manager").GetComponent<Manager> ().item2 = GameObject.Find ("Manager").GetComponent<Manager> ().item3;
			GameObject.Find ("Manager").GetComponent<Manager> ().item3 = GameObject.Find ("Manager").GetComponent<Manager> ().item4;
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = GameObject.Find ("Manager").GetComponent<Manager> ().item5;
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item6;
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		// Each block has the same shape: the matching slot takes the next one's value, and so on
		// down to item18 taking item19.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item2) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item2 = GameObject.Find ("Manager").GetComponent<Manager> ().item3;
			GameObject.Find ("Manager").GetComponent<Manager> ().item3 = GameObject.Find ("Manager").GetComponent<Manager> ().item4;
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = GameObject.Find ("Manager").GetComponent<Manager> ().item5;
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item6;
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item3) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item3 = GameObject.Find ("Manager").GetComponent<Manager> ().item4;
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = GameObject.Find ("Manager").GetComponent<Manager> ().item5;
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item6;
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item4) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item4 = GameObject.Find ("Manager").GetComponent<Manager> ().item5;
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item6;
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item5) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item5 = GameObject.Find ("Manager").GetComponent<Manager> ().item6;
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item6) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item6 = GameObject.Find ("Manager").GetComponent<Manager> ().item7;
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item7) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item7 = GameObject.Find ("Manager").GetComponent<Manager> ().item8;
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item8) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item8 = GameObject.Find ("Manager").GetComponent<Manager> ().item9;
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item9) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item9 = GameObject.Find ("Manager").GetComponent<Manager> ().item10;
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item10) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item10 = GameObject.Find ("Manager").GetComponent<Manager> ().item11;
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item11) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item11 = GameObject.Find ("Manager").GetComponent<Manager> ().item12;
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item12) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item12 = GameObject.Find ("Manager").GetComponent<Manager> ().item13;
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item13) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item13 = GameObject.Find ("Manager").GetComponent<Manager> ().item14;
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item14) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item14 = GameObject.Find ("Manager").GetComponent<Manager> ().item15;
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item15) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item15 = GameObject.Find ("Manager").GetComponent<Manager> ().item16;
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item16) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item16 = GameObject.Find ("Manager").GetComponent<Manager> ().item17;
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item17) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item17 = GameObject.Find ("Manager").GetComponent<Manager> ().item18;
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		// item19 has no test of its own. A name held only there is removed by the clearing that
		// follows, since that slot is emptied in every case.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == GameObject.Find ("Manager").GetComponent<Manager> ().item18) {
			GameObject.Find ("Manager").GetComponent<Manager> ().item18 = GameObject.Find ("Manager").GetComponent<Manager> ().item19;
		}
		//詰めたあと最後の枠は空く
		GameObject.Find ("Manager").GetComponent<Manager> ().item19 = string.Empty;
	}
}
