/*
 * Drives one waiter sprite that walks between kitchen spots (dish counter, sink, entrance, hall
 * door) and eight hall tables keyed "1a" to "4b", carrying either one menu item or a stack of used
 * dishes. A route method sets the facing, plays a walk clip, writes the destination into
 * Manager.killhim and Invokes an arrival handler after a fixed delay. The arrival handler places
 * the sprite and reads and writes string fields on the part_time component (tray, dish1 to dish5,
 * and each table's menu, order and dish) to take orders, serve, collect dishes or wash them. Many
 * endings set Manager.clickable back to true; during the part_time tutorial, some arrivals instead
 * send the next tutorialN message chosen by the tutorial's turn number. STOP sets a flag that the
 * arrival handlers check, turns the Animator off and shows a still sprite.
 */
using UnityEngine;

/// <summary>
/// All methods below are reached by name through SendMessage, BroadcastMessage or Invoke, for
/// example Invoke ("table", ...). Renaming one silently breaks every string call to it, because
/// these calls are not checked at compile time.
/// </summary>
public class killhim_waiter : MonoBehaviour {

	/// <summary>
	/// Cached in Awake; it is the same Animator that the typed GetComponent&lt;Animator&gt; ()
	/// calls below reach.
	/// </summary>
	private Animator anim;
	/// <summary>
	/// Holds the part_time component with the shared tray, dish slot and per-table strings. Many
	/// lines instead look it up with GameObject.Find ("part-time"), so this field and that name
	/// must resolve to the same object, or the two views of tray and the slots drift apart.
	/// </summary>
	public GameObject part_time;
	/// <summary>
	/// Holds a part_time_tutorial whose turn number selects which tutorialN message an arrival
	/// sends while part_time.tutorial is true.
	/// </summary>
	public GameObject tutorial;

	/// <summary>
	/// Sent MENU after the tray string changes in receive and tray_null.
	/// </summary>
	public GameObject tray;
	public GameObject to_Hall;
	public GameObject to_Kitchen;
	/// <summary>
	/// Sent MENU by receive after part_time.dish has been emptied onto the tray.
	/// </summary>
	public GameObject Kitchen_dish;
    /// <summary>
    /// Receives a MENU broadcast after a table's dish field changes, in lay and in table_null.
    /// </summary>
    public GameObject guest_dish;
	/// <summary>
	/// Receives the call and popup_menu broadcasts when an order is taken, and the miss broadcast
	/// when a wrong item is brought.
	/// </summary>
	public GameObject reaction;
	/// <summary>
	/// "l" or "r", written only by killhim_l and killhim_r. It picks the service clip in
	/// table_null, the facing re-sent at the end of dish_receive, and the still sprite in STOP.
	/// </summary>
	public string turn;
	/// <summary>
	/// Copy of the visited table's menu string, written by table just before it calls dish_receive,
	/// which switches on it.
	/// </summary>
	public string menu;

	/// <summary>
	/// Still sprites that STOP shows for left and right facing once the Animator is off.
	/// </summary>
	public Sprite killhim_l_;
	public Sprite killhim_r_;

	/// <summary>
	/// Set by STOP and never cleared in this class. dish, sink and table return without acting
	/// while it is set. entrance and kitchen_door check it only outside the tutorial. This matters
	/// because an arrival Invoked by a route method can still be pending when STOP runs.
	/// </summary>
	public bool stop;

	/// <summary>
	/// The Animator starts off, so the sprite stays as placed in the scene until a method enables
	/// it and plays a clip.
	/// </summary>
	void Awake () {
		stop = false;

		// Looked up by the type name as a string and cast; a failed lookup leaves anim null, and
		// the anim.Play calls below depend on it.
		anim = GetComponent ("Animator") as Animator;
		GetComponent<Animator>().enabled = false;

	}

	/// <summary>
	/// Sets the facing to left and broadcasts MENU to this object and all its children, so each
	/// child with a MENU method runs after every facing change. Route methods call this at the
	/// start of a walk and also through Invoke partway through it.
	/// </summary>
	void killhim_l () {
		turn = "l";
		BroadcastMessage ("MENU");
	}

	/// <summary>
	/// Right-facing counterpart of killhim_l, with the same MENU broadcast.
	/// </summary>
	void killhim_r () {
		turn = "r";
		BroadcastMessage ("MENU");
	}

	/// <summary>
	/// Arrival at the dish counter. The waiter always faces left here. A pick-up happens only when
	/// the tray is empty; otherwise input is simply reopened and nothing moves.
	/// </summary>
	void dish () {
		if (!stop) {
			SendMessage ("killhim_l");
			// Needed because sink_to_dish does not write the location itself; entrance_to_dish
			// writes the same value before arriving.
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "dish";
			if (part_time.GetComponent<part_time> ().tray == string.Empty) {
				// Enabled here because the Animator may still be off from Awake.
				GetComponent<Animator> ().enabled = true;
				anim.Play ("killhim_waiter_service_l");
				// The tray changes 0.15 s into the service clip rather than at its end.
				Invoke ("receive" , 0.15f);
			} else {
				// Something is already on the tray, so the counter item stays where it is.
				GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			}
		}
	}

	/// <summary>
	/// Moves the string in part_time.dish onto the tray and empties the counter, then tells the
	/// tray and Kitchen_dish objects to redraw. dish calls this only with an empty tray, so an
	/// empty counter leaves the tray empty as well.
	/// </summary>
	void receive () {
		part_time.GetComponent<part_time> ().tray = part_time.GetComponent<part_time> ().dish;
		part_time.GetComponent<part_time> ().dish = string.Empty;
		tray.SendMessage ("MENU");
		Kitchen_dish.SendMessage ("MENU");

		// Input is reopened before the tutorial check, so it is set in both tutorial and normal
		// play.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;

		// Only tutorial turn 4 moves on, to tutorial5; kitchen_door sends the same step for turn
		// 4.
		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 4:
				tutorial.SendMessage ("tutorial5");
				break;
			}
		}
	}

	/// <summary>
	/// Arrival at the sink. The sprite is placed even when nothing is washed. Only a tray holding
	/// the "dish" stack marker set by dish_receive is washed; any other tray content, including a
	/// menu item, is refused and input is reopened.
	/// </summary>
	void sink () {
		if (!stop) {
			transform.localPosition = new Vector3(-1.7f,-0.71f,10f);

			// The check goes through the part_time field, while the slot reads below use
			// GameObject.Find ("part-time").
			if (part_time.GetComponent<part_time> ().tray == "dish") {
				// Adds the number of the highest filled slot, checking from dish5 down, so it
				// assumes the slots fill in order from dish1, as dish_receive does. Example: dish1
				// to dish3 set and dish4, dish5 empty gives dish_count += 3. If every slot is
				// empty, nothing is added, but sink2 still runs.
				if (GameObject.Find ("part-time").GetComponent<part_time> ().dish5 != string.Empty) {
					GameObject.Find ("part-time").GetComponent<part_time> ().dish_count+= 5;
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish4 != string.Empty) {
					GameObject.Find ("part-time").GetComponent<part_time> ().dish_count+= 4;
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish3 != string.Empty) {
					GameObject.Find ("part-time").GetComponent<part_time> ().dish_count+= 3;
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish2 != string.Empty) {
					GameObject.Find ("part-time").GetComponent<part_time> ().dish_count+= 2;
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish1 != string.Empty) {
					GameObject.Find ("part-time").GetComponent<part_time> ().dish_count++;
				}

				// SendMessage runs sink2 at once, before sink returns.
				SendMessage ("sink2");
			} else {
				GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;	
			}
		}
	}

	/// <summary>
	/// Plays the washing clip and clears the tray and all five slots at once, then broadcasts MENU
	/// so the children redraw. sink3 follows 0.5 s later. sink2 does not check stop itself; sink
	/// calls it only while stop is false.
	/// </summary>
	void sink2 () {
		anim.Play ("killhim_waiter_sink");
		GameObject.Find ("part-time").GetComponent<part_time> ().tray = string.Empty;
		GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = string.Empty;
		GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = string.Empty;
		GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = string.Empty;
		GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = string.Empty;
		GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = string.Empty;
		BroadcastMessage ("MENU");

		// The tutorial step or reopened input comes only after this delay, so input stays closed
		// for the first half-second of washing.
		Invoke ("sink3" , 0.5f);
	}

	/// <summary>
	/// In the tutorial only turn 12 moves on, to tutorial13, and clickable is not touched. In
	/// normal play the location is set to "sink" again and input is reopened.
	/// </summary>
	void sink3 () {

		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 12:
				tutorial.SendMessage ("tutorial13");
				break;
			}
		} else {
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "sink";
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		}
	}

	/// <summary>
	/// Arrival at the kitchen entrance, reached 0.8 s after into_Kitchen. In the tutorial, turns 3,
	/// 8 and 11 move on, and position, location and clickable stay as they were. In normal play,
	/// and only while not stopped, input is reopened, the location becomes "entrance" and the
	/// sprite is placed.
	/// </summary>
	void entrance () {
		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 3:
				tutorial.SendMessage ("tutorial4");
				break;
			case 8:
				tutorial.SendMessage ("tutorial9");
				break;
			case 11:
				tutorial.SendMessage ("tutorial12");
				break;
			}
		} else if (!stop) {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
			// Fixed entrance position; the z of 10 is the same in every placement in this class.
			transform.localPosition = new Vector3(2f,-0.71f,10f);
		}
	}

	/// <summary>
	/// Hands the move over to the toHall method on the to_Hall object. dish_to_Hall, sink_to_Hall
	/// and entrance_to_Hall call this after their walks.
	/// </summary>
	void Hall () {
		to_Hall.SendMessage ("toHall");
	}

	/// <summary>
	/// Arrival just inside the hall door, reached 0.8 s after into_Hall. The tutorial steps for
	/// turns 1, 4, 5 and 9 replace the normal arrival, as in entrance.
	/// </summary>
	void kitchen_door () {
		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 1:
				tutorial.SendMessage ("tutorial2");
				break;
			case 4:
				tutorial.SendMessage ("tutorial5");
				break;
			case 5:
				tutorial.SendMessage ("tutorial6");
				break;
			case 9:
				tutorial.SendMessage ("tutorial10");
				break;
			}
		} else if (!stop) {
			GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "kitchen_door";
			// Placed at the door position, which the door_to_ routes start from.
			transform.localPosition = new Vector3 (-3.08f, 0.21f, 10f);
		}
	}

	/// <summary>
	/// Arrival at a hall table. The table comes from Manager.killhim, which the route method wrote
	/// before Invoking this. A value that matches no case, such as "entrance", does nothing at all,
	/// not even reopening input. For a matched table, the sprite is placed and the first true
	/// branch decides the action: take an order, serve the carried item, report a wrong item,
	/// collect used dishes, or only reopen input.
	/// </summary>
	void table () {
		if (!stop) {
			switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) {
			// Each case repeats the same branch chain with its own table's fields and position.
			// The a tables play the right-facing service clip and the b tables the left one, so a
			// change to one case usually needs the same change in all eight.
			case "1a":
				transform.localPosition = new Vector3(-2.84f,0.38f,10f);
				// New order: the table has a menu string but has not yet ordered. It is marked
				// ordered, and reaction and part_time are told; clickable is not reset in this
				// branch.
				if (GameObject.Find ("part-time").GetComponent<part_time> ().table1a_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table1a_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table1a_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1a_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table1a_order && GameObject.Find ("part-time").GetComponent<part_time> ().table1a_dish == string.Empty) {
					// Serve: the tray equals the ordered menu and the table has no dish. Example:
					// table1a_menu "omelet", table1a_order true, tray "omelet" and table1a_dish
					// empty lead here, and lay copies "omelet" to table1a_dish 0.15 s later.
					anim.Play ("killhim_waiter_service_r");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1a_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table1a_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table1a_dish == string.Empty) {
					// Wrong item: the table has ordered and is empty, and the tray holds something
					// that is neither the order, nothing, nor the "dish" stack. Only reaction is
					// told; clickable is not reset in this class.
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1a_dish == "dish") {
					// Used dish on the table: it is collected only onto an empty tray or one
					// already carrying a "dish" stack. The menu is copied first, because
					// dish_receive switches on the menu field and not on the table fields.
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table1a_menu;
						SendMessage ("dish_receive");
					} else {
						// The tray carries a menu item, so the used dish stays on the table.
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					// Any other state, such as a table with no menu or a served table still
					// eating, only reopens input.
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "1b" :
				// Same chain as "1a", using table1b fields and the left-facing service clip.
				transform.localPosition = new Vector3(-1.11f,0.38f,10f);
				if (GameObject.Find ("part-time").GetComponent<part_time> ().table1b_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table1b_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table1b_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1b_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table1b_order && GameObject.Find ("part-time").GetComponent<part_time> ().table1b_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_l");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1b_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table1b_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table1b_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table1b_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table1b_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "2a" :
				// Same chain, using table2a fields and the right-facing clip.
				transform.localPosition = new Vector3(-0.11f,0.38f,10f);
				if (GameObject.Find ("part-time").GetComponent<part_time> ().table2a_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table2a_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table2a_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2a_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table2a_order && GameObject.Find ("part-time").GetComponent<part_time> ().table2a_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_r");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2a_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table2a_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table2a_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2a_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table2a_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "2b" :
				// Same chain, using table2b fields and the left-facing clip.
				transform.localPosition = new Vector3(-1.65f,0.38f,10f);

				if (GameObject.Find ("part-time").GetComponent<part_time> ().table2b_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table2b_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table2b_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2b_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table2b_order && GameObject.Find ("part-time").GetComponent<part_time> ().table2b_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_l");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2b_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table2b_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table2b_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table2b_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table2b_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "3a" :
				// Same chain, using table3a fields.
				transform.localPosition = new Vector3(-2.53f,-0.35f,10f);

				if (GameObject.Find ("part-time").GetComponent<part_time> ().table3a_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table3a_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table3a_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3a_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table3a_order && GameObject.Find ("part-time").GetComponent<part_time> ().table3a_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_r");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3a_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table3a_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table3a_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3a_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table3a_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "3b" :
				// Same chain, using table3b fields.
				transform.localPosition = new Vector3(-1.7f,-0.35f,10f);

				if (GameObject.Find ("part-time").GetComponent<part_time> ().table3b_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table3b_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table3b_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3b_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table3b_order && GameObject.Find ("part-time").GetComponent<part_time> ().table3b_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_l");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3b_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table3b_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table3b_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table3b_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table3b_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "4a" :
				// Same chain, using table4a fields.
				transform.localPosition = new Vector3(0.49f,-0.63f,10f);

				if (GameObject.Find ("part-time").GetComponent<part_time> ().table4a_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table4a_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table4a_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4a_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table4a_order && GameObject.Find ("part-time").GetComponent<part_time> ().table4a_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_r");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4a_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table4a_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table4a_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4a_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table4a_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			case "4b" :
				// Same chain, using table4b fields; this is the last case, and the switch has no
				// default.
				transform.localPosition = new Vector3(1.32f,-0.63f,10f);

				if (GameObject.Find ("part-time").GetComponent<part_time> ().table4b_menu != string.Empty && !GameObject.Find ("part-time").GetComponent<part_time> ().table4b_order) {
					GameObject.Find ("part-time").GetComponent<part_time> ().table4b_order = true;
					reaction.BroadcastMessage ("call");
					part_time.SendMessage ("order");
					reaction.BroadcastMessage ("popup_menu");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4b_menu == GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table4b_order && GameObject.Find ("part-time").GetComponent<part_time> ().table4b_dish == string.Empty) {
					anim.Play ("killhim_waiter_service_l");
					Invoke ("lay", 0.15f);
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4b_menu != GameObject.Find ("part-time").GetComponent<part_time> ().tray && GameObject.Find ("part-time").GetComponent<part_time> ().table4b_order && GameObject.Find ("part-time").GetComponent<part_time> ().tray != string.Empty && GameObject.Find ("part-time").GetComponent<part_time> ().tray != "dish" && GameObject.Find ("part-time").GetComponent<part_time> ().table4b_dish == string.Empty) {
					reaction.BroadcastMessage ("miss");
				} else if (GameObject.Find ("part-time").GetComponent<part_time> ().table4b_dish == "dish") {
					if (part_time.GetComponent<part_time> ().tray == string.Empty || part_time.GetComponent<part_time> ().tray == "dish") {
						menu = GameObject.Find ("part-time").GetComponent<part_time> ().table4b_menu;
						SendMessage ("dish_receive");
					} else {
						GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
					}
				} else {
					GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				}
				break; 
			}
		}
	}

	/// <summary>
	/// Completes a serve 0.15 s after table chose to. It counts the serve in menu_count, copies the
	/// tray string into the current table's dish field and empties the tray. The tray is read at
	/// this moment, not when table made its choice.
	/// </summary>
	void lay () {
		GameObject.Find ("part-time").GetComponent<part_time> ().menu_count++;

		// The table is chosen from Manager.killhim again. An unmatched value still counts
		// menu_count and clears the tray below, but stores the item nowhere.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().killhim) {
		case "1a" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table1a_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;
			// SendMessage runs tray_null at once, so the tray object is told MENU with the tray
			// already empty.
			SendMessage ("tray_null");

			break; 
		case "1b" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table1b_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;		
			SendMessage ("tray_null");

			break; 
		case "2a" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table2a_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;
			SendMessage ("tray_null");

			break; 
		case "2b" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table2b_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;
			SendMessage ("tray_null");

			break; 
		case "3a" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table3a_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;
			SendMessage ("tray_null");

			break; 
		case "3b" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table3b_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;		
			SendMessage ("tray_null");

			break; 
		case "4a" :
			GameObject.Find ("part-time").GetComponent<part_time> ().table4a_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;
			SendMessage ("tray_null");

			break; 
		case "4b" :
            GameObject.Find ("part-time").GetComponent<part_time> ().table4b_dish = GameObject.Find ("part-time").GetComponent<part_time> ().tray;		
			SendMessage ("tray_null");

			break; 
		}

		// tray_null has already emptied the tray in the matched cases; this line also covers the
		// unmatched one.
		GameObject.Find ("part-time").GetComponent<part_time> ().tray = string.Empty;
		// Redraws the guests' dishes now that a table's dish field holds the served item.
		guest_dish.BroadcastMessage ("MENU");

		// In the tutorial only turn 6 moves on, to tutorial7, and clickable stays as it was; in
		// normal play input is reopened.
		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 6:
				tutorial.SendMessage ("tutorial7");
				break;
			}
		} else {
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		}
	}

	/// <summary>
	/// Empties the tray and tells the tray object to redraw. lay and sink2 clear the tray as well.
	/// </summary>
	void tray_null () {
		GameObject.Find ("part-time").GetComponent<part_time> ().tray = string.Empty;
		tray.SendMessage ("MENU");
	}

	/// <summary>
	/// Loads the visited table's used dish onto the tray as a stack in slots dish1 to dish5. The
	/// first empty slot takes the item as the menu name plus "_dish", and table_null then clears
	/// the table. A menu not accepted for that slot falls to default, reopens input and leaves the
	/// table unchanged.
	/// </summary>
	void dish_receive () {

		// Set before any slot check, so the tray reads "dish" even when no slot accepts the item.
		part_time.GetComponent<part_time> ().tray = "dish";

		// Slot 1 accepts all sixteen menu names listed below.
		if (GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == string.Empty) {
			switch (menu) {
			case "omelet":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "omelet_dish";
				SendMessage ("table_null");
				break;
			case "gratin":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "gratin_dish";
				SendMessage ("table_null");
				break;
			case "hamburg":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "hamburg_dish";
				SendMessage ("table_null");
				break;
			case "naporitan":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "naporitan_dish";
				SendMessage ("table_null");
				break;
			case "hotcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "hotcake_dish";
				SendMessage ("table_null");
				break;
			case "shortcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "shortcake_dish";
				SendMessage ("table_null");
				break;
			case "creamsoda":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "creamsoda_dish";
				SendMessage ("table_null");
				break;
			case "coffee":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "coffee_dish";
				SendMessage ("table_null");
				break;
			case "steak":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "steak_dish";
				SendMessage ("table_null");
				break;
			case "pizza":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "pizza_dish";
				SendMessage ("table_null");
				break;
			case "fishpie":
				GameObject.Find ("part-time").GetComponent<part_time>().dish1 = "fishpie_dish";
				SendMessage ("table_null");
				break;
			case "beefstroganoff":
				GameObject.Find ("part-time").GetComponent<part_time>().dish1 = "beefstroganoff_dish";
				SendMessage ("table_null");
				break;
			case "pudding":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "pudding_dish";
				SendMessage ("table_null");
				break;
			case "chocopafe":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "chocopafe_dish";
				SendMessage ("table_null");
				break;
			case "wine":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "wine_dish";
				SendMessage ("table_null");
				break;
			case "beer":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish1 = "beer_dish";
				SendMessage ("table_null");
				break;
			// Unknown or empty menu string: table_null is not called, so the table keeps its dish.
			default:
				GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				break;
			}
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "gratin_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "creamsoda_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "coffee_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "steak_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "pizza_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "fishpie_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "chocopafe_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "wine_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish1 == "beer_dish") {
			// dish1 holds one of the nine items in the condition above, so nothing can be stacked
			// on it. Input is reopened and the table keeps its dish.
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish2 == string.Empty) {
			switch (menu) {
			case "omelet":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "omelet_dish";
				SendMessage ("table_null");
				break;
			case "hamburg":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "hamburg_dish";
				SendMessage ("table_null");
				break;
			case "naporitan":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "naporitan_dish";
				SendMessage ("table_null");
				break;
			case "hotcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "hotcake_dish";
				SendMessage ("table_null");
				break;
			case "shortcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "shortcake_dish";
				SendMessage ("table_null");
				break;
			case "coffee":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "coffee_dish";
				SendMessage ("table_null");
				break;
			case "beefstroganoff":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "beefstroganoff_dish";
				SendMessage ("table_null");
				break;
			case "pudding":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish2 = "pudding_dish";
				SendMessage ("table_null");
				break;
			default:
				GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				break;
			}
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish2 == "coffee_dish" ||
				   GameObject.Find ("part-time").GetComponent<part_time> ().dish2 == "beefstroganoff_dish") {
			// A coffee or beefstroganoff dish in slot 2 closes the stack, just as the nine items
			// close slot 1; slots 3 and 4 repeat this rule below.
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish3 == string.Empty) {
			switch (menu) {
			case "omelet":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "omelet_dish";
				SendMessage ("table_null");
				break;
			case "hamburg":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "hamburg_dish";
				SendMessage ("table_null");
				break;
			case "naporitan":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "naporitan_dish";
				SendMessage ("table_null");
				break;
			case "hotcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "hotcake_dish";
				SendMessage ("table_null");
				break;
			case "shortcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "shortcake_dish";
				SendMessage ("table_null");
				break;
			case "coffee":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "coffee_dish";
				SendMessage ("table_null");
				break;
			case "beefstroganoff":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "beefstroganoff_dish";
				SendMessage ("table_null");
				break;
			case "pudding":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish3 = "pudding_dish";
				SendMessage ("table_null");
				break;
			default:
				GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				break;
			}
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish3 == "coffee_dish" ||
			GameObject.Find ("part-time").GetComponent<part_time> ().dish3 == "beefstroganoff_dish") {
			
			// The slot 3 top closes the stack.
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish4 == string.Empty) {
			switch (menu) {
			case "omelet":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "omelet_dish";
				SendMessage ("table_null");
				break;
			case "hamburg":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "hamburg_dish";
				SendMessage ("table_null");
				break;
			case "naporitan":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "naporitan_dish";
				SendMessage ("table_null");
				break;
			case "hotcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "hotcake_dish";
				SendMessage ("table_null");
				break;
			case "shortcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "shortcake_dish";
				SendMessage ("table_null");
				break;
			case "coffee":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "coffee_dish";
				SendMessage ("table_null");
				break;
			case "beefstroganoff":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "beefstroganoff_dish";
				SendMessage ("table_null");
				break;
			case "pudding":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish4 = "pudding_dish";
				SendMessage ("table_null");
				break;
			default:
				GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				break;
			}
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish4 == "coffee_dish" ||
			GameObject.Find ("part-time").GetComponent<part_time> ().dish4 == "beefstroganoff_dish") {

			// The slot 4 top closes the stack.
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish5 == string.Empty) {
			switch (menu) {
			case "omelet":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "omelet_dish";
				SendMessage ("table_null");
				break;
			case "hamburg":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "hamburg_dish";
				SendMessage ("table_null");
				break;
			case "naporitan":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "naporitan_dish";
				SendMessage ("table_null");
				break;
			case "hotcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "hotcake_dish";
				SendMessage ("table_null");
				break;
			case "shortcake":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "shortcake_dish";
				SendMessage ("table_null");
				break;
			case "coffee":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "coffee_dish";
				SendMessage ("table_null");
				break;
			case "beefstroganoff":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "beefstroganoff_dish";
				SendMessage ("table_null");
				break;
			case "pudding":
				GameObject.Find ("part-time").GetComponent<part_time> ().dish5 = "pudding_dish";
				SendMessage ("table_null");
				break;
			default:
				GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
				break;
			}
		} else if (GameObject.Find ("part-time").GetComponent<part_time> ().dish5 != string.Empty) {

			// All five slots are full, so nothing more is taken; sink then adds 5 to dish_count.
			GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		}

		// Re-applies the current facing, which broadcasts MENU again now that a slot may have
		// changed. This runs on every path, whether the item was accepted or not.
		if (turn == "l") {
			SendMessage ("killhim_l");
		} else {
			SendMessage ("killhim_r");	
		}
	}

	/// <summary>
	/// Clears the current table after its dish goes onto the stack. It plays the service clip for
	/// the current facing, empties the table's dish, resets its order flag and menu, redraws
	/// guest_dish and reopens input. dish_receive calls it after reading menu, which this method
	/// then wipes for the table.
	/// </summary>
	void table_null () {
		// The service clip needs the Animator on, because a route may have left it off.
		GetComponent<Animator>().enabled = true;
		if (turn == "l") {
			anim.Play ("killhim_waiter_service_l");
		} else {
			anim.Play ("killhim_waiter_service_r");
		}

		// Chooses the table from Manager.killhim, as table does. An unmatched value clears nothing
		// but still reopens input below.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().killhim) {
		case "1a" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table1a_dish = string.Empty;
			break; 
		case "1b" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table1b_dish = string.Empty;
			break; 
		case "2a" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table2a_dish = string.Empty;
			break; 
		case "2b" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table2b_dish = string.Empty;
			break; 
		case "3a" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table3a_dish = string.Empty;
			break; 
		case "3b" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table3b_dish = string.Empty;
			break; 
		case "4a" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table4a_dish = string.Empty;
			break; 
		case "4b" :
                GameObject.Find ("part-time").GetComponent<part_time> ().table4b_dish = string.Empty;
			break; 
		}

		// Resetting order and menu returns the table to the state where table's first branch can
		// take a new order once a new menu string is set.
		switch (GameObject.Find ("Manager").GetComponent<Manager>().killhim) {
		case "1a" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table1a_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table1a_menu = string.Empty;
			break; 
		case "1b" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table1b_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table1b_menu = string.Empty;
			break; 
		case "2a" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table2a_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table2a_menu = string.Empty;
			break; 
		case "2b" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table2b_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table2b_menu = string.Empty;
			break; 
		case "3a" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table3a_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table3a_menu = string.Empty;
			break; 
		case "3b" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table3b_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table3b_menu = string.Empty;
			break; 
		case "4a" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table4a_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table4a_menu = string.Empty;
			break; 
		case "4b" :
				GameObject.Find ("part-time").GetComponent<part_time> ().table4b_order = false;
                GameObject.Find ("part-time").GetComponent<part_time> ().table4b_menu = string.Empty;
			break; 
		}

        // Guests' dishes redraw with the table now empty.
        guest_dish.BroadcastMessage ("MENU");

		// Unlike lay and sink3, input is reopened here even in the tutorial.
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;

		// Turn 10 additionally moves on, to tutorial11.
		if (part_time.GetComponent<part_time> ().tutorial) {
			switch (tutorial.GetComponent<part_time_tutorial> ().turn) {
			case 10:
				tutorial.SendMessage ("tutorial11");
				break;
			}
		}
	}

	/// <summary>
	/// Hands the move over to the toKitchen method on the to_Kitchen object, after a hall route
	/// ends at the kitchen.
	/// </summary>
	void Kitchen () {
		to_Kitchen.SendMessage ("toKitchen");
	}

	/// <summary>
	/// Entering the kitchen: the waiter faces left, the Animator is enabled and the clip plays.
	/// entrance runs 0.8 s later to finish the arrival.
	/// </summary>
	void into_Kitchen () {
		SendMessage ("killhim_l");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_into_Kitchen");
		Invoke ("entrance" , 0.8f);
	}

	/// <summary>
	/// The location becomes "sink" now, 1.6 s before sink runs; sink does not write it, and sink3
	/// writes it again in normal play.
	/// </summary>
	void dish_to_sink () {
		SendMessage ("killhim_l");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_dish_to_sink");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "sink";
		Invoke ("sink" , 1.6f);
	}

	/// <summary>
	/// Faces right and hands over to Hall after 1 s, without changing Manager.killhim.
	/// </summary>
	void dish_to_Hall () {
		SendMessage ("killhim_r");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_dish_to_Hall");
		Invoke ("Hall" , 1f);
	}

	/// <summary>
	/// Does not write the location; dish sets "dish" on arrival 1.5 s later.
	/// </summary>
	void sink_to_dish () {
		SendMessage ("killhim_r");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_sink_to_dish");
		Invoke ("dish" , 1.5f);
	}

	/// <summary>
	/// The longest kitchen-to-hall walk: Hall runs after 2.6 s.
	/// </summary>
	void sink_to_Hall () {
		SendMessage ("killhim_r");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_sink_to_Hall");
		Invoke ("Hall" , 2.6f);
	}

	/// <summary>
	/// The location is written at the start of the walk; dish writes the same value again when it
	/// arrives 1 s later.
	/// </summary>
	void entrance_to_dish () {
		SendMessage ("killhim_l");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_entrance_to_dish");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "dish";
		Invoke ("dish" , 1f);
	}

	/// <summary>
	/// Same as dish_to_sink, but from the entrance, with sink arriving after 2.2 s.
	/// </summary>
	void entrance_to_sink () {
		SendMessage ("killhim_l");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_entrance_to_sink");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "sink";
		Invoke ("sink" , 2.2f);
	}

	/// <summary>
	/// Faces right and hands over to Hall after 0.8 s.
	/// </summary>
	void entrance_to_Hall () {
		SendMessage ("killhim_r");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_entrance_to_Hall");
		Invoke ("Hall" , 0.8f);
	}

	/// <summary>
	/// Entering the hall: the waiter faces right, and kitchen_door runs 0.8 s later to place the
	/// sprite at the door.
	/// </summary>
	void into_Hall () {
		SendMessage ("killhim_r");
		GetComponent<Animator> ().enabled = true;

		anim.Play ("killhim_into_Hall");
		Invoke ("kitchen_door" , 0.8f);
	}

	/// <summary>
	/// Walks from the hall door back to the kitchen. Kitchen runs after 1.2 s, and Manager.killhim
	/// is not changed here.
	/// </summary>
	void door_to_Kitchen () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_door_to_Kitchen");
		Invoke ("Kitchen" , 1.2f);
	}

	/// <summary>
	/// Routes to a table share one shape: set the facing now, optionally Invoke facing changes
	/// partway, play the route clip, write the target key into Manager.killhim, and Invoke table.
	/// The arrival is timed by the Invoke delay, not by the clip ending, so a clip length and its
	/// delay must be changed together.
	/// </summary>
	void door_to_1a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_door_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 0.9f);
	}

	/// <summary>
	/// Starts facing right and turns left at 1.25 s, 0.25 s before table runs at 1.5 s, so the
	/// sprite faces left when it arrives at the b table.
	/// </summary>
	void door_to_1b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.25f);

		anim.Play ("killhim_door_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 1.5f);
	}

	/// <summary>
	/// No facing change on the way; table runs at 2.1 s.
	/// </summary>
	void door_to_2a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_door_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 2.1f);
	}

	/// <summary>
	/// Turns left at 2.25 s and arrives at 2.9 s.
	/// </summary>
	void door_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.25f);

		anim.Play ("killhim_door_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 2.9f);
	}

	void door_to_3a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_door_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 1.5f);
	}

	void door_to_3b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.9f);

		anim.Play ("killhim_door_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 1.9f);
	}

	/// <summary>
	/// From the door, 4a takes 2.9 s with no turn, and 4b takes 3.1 s with a turn at 2.25 s.
	/// </summary>
	void door_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_door_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 2.9f);
	}

	void door_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.25f);

		anim.Play ("killhim_door_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 3.1f);
	}

	/// <summary>
	/// Leaving the hall: the location becomes "entrance" at once. The waiter faces left from 0.6 s,
	/// and Kitchen runs at 1.2 s.
	/// </summary>
	void _1a_to_Kitchen () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);

		anim.Play ("killhim_1a_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 1.2f);
	}

	/// <summary>
	/// Neighbouring tables in one row: the turn to left comes at 1.25 s, just before arrival at 1.3
	/// s.
	/// </summary>
	void _1a_to_1b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.25f);

		anim.Play ("killhim_1a_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 1.3f);
	}

	void _1a_to_2a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_1a_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 1.6f);
	}

	void _1a_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.6f);

		anim.Play ("killhim_1a_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 2.7f);
	}

	void _1a_to_3a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_1a_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 1.5f);
	}

	void _1a_to_3b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1f);

		anim.Play ("killhim_1a_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 2.1f);
	}

	void _1a_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_1a_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 3f);
	}

	void _1a_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.6f);

		anim.Play ("killhim_1a_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 3.4f);
	}

	/// <summary>
	/// Starts facing left with no turn, and Kitchen runs at 2.1 s; like every route to the kitchen,
	/// it sets the location to "entrance".
	/// </summary>
	void _1b_to_Kitchen () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_1b_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 2.1f);
	}

	/// <summary>
	/// Mirror of _1a_to_1b: starts facing left and turns right at 1.25 s, arriving at 1.3 s.
	/// </summary>
	void _1b_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.25f);


		anim.Play ("killhim_1b_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 1.3f);
	}

	void _1b_to_2a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_1b_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 1f);
	}

	void _1b_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.6f);


		anim.Play ("killhim_1b_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 1.8f);
	}

	/// <summary>
	/// Faces left, turns right at 1.45 s, and table runs at 2.4 s.
	/// </summary>
	void _1b_to_3a () {
		SendMessage ("killhim_l");
		Invoke ("killhim_r" , 1.45f);

		anim.Play ("killhim_1b_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 2.4f);
	}

	void _1b_to_3b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_1b_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 2f);
	}

	void _1b_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_1b_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 2.4f);
	}

	void _1b_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.75f);

		anim.Play ("killhim_1b_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 2.8f);
	}

	void _2a_to_Kitchen () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);

		anim.Play ("killhim_2a_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 2.7f);
	}

	void _2a_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.6f);

		anim.Play ("killhim_2a_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 1.7f);
	}

	void _2a_to_1b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_2a_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 1f);
	}

	void _2a_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.25f);

		anim.Play ("killhim_2a_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 1.3f);
	}

	/// <summary>
	/// Two turns on the way: left at 0.6 s and right again at 1.8 s, then table at 2.8 s with the
	/// sprite facing right.
	/// </summary>
	void _2a_to_3a () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);
		Invoke ("killhim_r" , 1.8f);

		anim.Play ("killhim_2a_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 2.8f);
	}

	void _2a_to_3b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);

		anim.Play ("killhim_2a_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 2.8f);
	}

	void _2a_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_2a_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 1.8f);
	}

	void _2a_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.9f);

		anim.Play ("killhim_2a_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 2.25f);
	}

	/// <summary>
	/// Kitchen runs after 3.5 s, with the waiter facing left the whole way.
	/// </summary>
	void _2b_to_Kitchen () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_2b_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 3.5f);
	}

	void _2b_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 2.6f);

		anim.Play ("killhim_2b_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 2.7f);
	}

	void _2b_to_1b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_2b_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 1.6f);
	}

	void _2b_to_2a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.25f);

		anim.Play ("killhim_2b_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 1.3f);
	}

	/// <summary>
	/// Turns right at 2.85 s, about a second before table runs at 3.8 s.
	/// </summary>
	void _2b_to_3a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 2.85f);

		anim.Play ("killhim_2b_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 3.8f);
	}

	void _2b_to_3b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_2b_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 3f);
	}

	void _2b_to_4a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 0.95f);

		anim.Play ("killhim_2b_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 2.1f);
	}

	void _2b_to_4b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_2b_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 2f);
	}

	void _3a_to_Kitchen () {
		SendMessage ("killhim_r");	
		Invoke ("killhim_l" , 1.1f);

		anim.Play ("killhim_3a_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 1.9f);
	}

	void _3a_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 0.6f);

		anim.Play ("killhim_3a_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 1.4f);
	}

	void _3a_to_1b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.85f);

		anim.Play ("killhim_3a_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 2.2f);
	}

	void _3a_to_2a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_3a_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 3f);
	}

	/// <summary>
	/// The longest table-to-table delay in this class: turns left at 3.35 s and arrives at 4 s.
	/// </summary>
	void _3a_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 3.35f);

		anim.Play ("killhim_3a_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 4f);
	}

	void _3a_to_3b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.95f);

		anim.Play ("killhim_3a_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 1.1f);
	}

	void _3a_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_3a_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 2.1f);
	}

	void _3a_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.25f);

		anim.Play ("killhim_3a_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 2.9f);
	}

	void _3b_to_Kitchen () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_3b_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 2.3f);
	}

	void _3b_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 2.25f);

		anim.Play ("killhim_3b_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 2.3f);
	}

	/// <summary>
	/// Faces left, turns right at 1.1 s and back to left at 1.7 s, arriving at 2.2 s.
	/// </summary>
	void _3b_to_1b () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.1f);
		Invoke ("killhim_l" , 1.7f);

		anim.Play ("killhim_3b_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 2.2f);
	}

	void _3b_to_2a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.1f);

		anim.Play ("killhim_3b_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 2.6f);
	}

	/// <summary>
	/// Same two turns as _3b_to_1b, at 1.1 s and 2.7 s, arriving at 3.3 s.
	/// </summary>
	void _3b_to_2b () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 1.1f);
		Invoke ("killhim_l" , 2.7f);

		anim.Play ("killhim_3b_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 3.3f);
	}

	void _3b_to_3a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 0.95f);

		anim.Play ("killhim_3b_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 1.1f);
	}

	void _3b_to_4a () {
		SendMessage ("killhim_r");

		anim.Play ("killhim_3b_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 2.1f);
	}

	void _3b_to_4b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 1.95f);

		anim.Play ("killhim_3b_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 2.5f);
	}

	/// <summary>
	/// Faces right, turns left at 0.95 s, and Kitchen runs at 3.7 s.
	/// </summary>
	void _4a_to_Kitchen () {
		SendMessage ("killhim_r");	
		Invoke ("killhim_l" , 0.95f);
		

		anim.Play ("killhim_4a_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 3.7f);
	}

	/// <summary>
	/// Three facings on the way: right, left at 0.95 s and right at 2.5 s, with table at 3 s.
	/// </summary>
	void _4a_to_1a () {
		SendMessage ("killhim_r");	
		Invoke ("killhim_l" , 0.95f);
		Invoke ("killhim_r" , 2.5f);

		anim.Play ("killhim_4a_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 3f);
	}

	void _4a_to_1b () {
		SendMessage ("killhim_r");	
		Invoke ("killhim_l" , 0.95f);

		anim.Play ("killhim_4a_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 2.4f);
	}

	void _4a_to_2a () {
		SendMessage ("killhim_l");
		Invoke ("killhim_r" , 0.6f);

		anim.Play ("killhim_4a_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 1.9f);
	}

	void _4a_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 2.25f);

		anim.Play ("killhim_4a_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 2.3f);
	}

	void _4a_to_3a () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);
		Invoke ("killhim_r" , 2.1f);

		anim.Play ("killhim_4a_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 2.1f);
	}

	void _4a_to_3b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);


		anim.Play ("killhim_4a_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 1.9f);
	}

	/// <summary>
	/// Turns left at 0.92 s, just before arrival at 1.1 s; _4b_to_4a mirrors this.
	/// </summary>
	void _4a_to_4b () {
		SendMessage ("killhim_r");	
		Invoke ("killhim_l" , 0.92f);

		anim.Play ("killhim_4a_to_4b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4b";
		Invoke ("table" , 1.1f);
	}

	/// <summary>
	/// The longest kitchen delay in this class: Kitchen runs after 4.3 s.
	/// </summary>
	void _4b_to_Kitchen () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_4b_to_Kitchen");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "entrance";
		Invoke ("Kitchen" , 4.3f);
	}

	void _4b_to_1a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 3f);

		anim.Play ("killhim_4b_to_1a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1a";
		Invoke ("table" , 3.6f);
	}

	void _4b_to_1b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_4b_to_1b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "1b";
		Invoke ("table" , 2.8f);
	}

	void _4b_to_2a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 2.6f);

		anim.Play ("killhim_4b_to_2a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2a";
		Invoke ("table" , 2.7f);
	}

	void _4b_to_2b () {
		SendMessage ("killhim_r");
		Invoke ("killhim_l" , 0.6f);

		anim.Play ("killhim_4b_to_2b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "2b";
		Invoke ("table" , 2f);
	}

	void _4b_to_3a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 2.85f);

		anim.Play ("killhim_4b_to_3a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3a";
		Invoke ("table" , 3f);
	}

	void _4b_to_3b () {
		SendMessage ("killhim_l");

		anim.Play ("killhim_4b_to_3b");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "3b";
		Invoke ("table" , 2.5f);
	}

	/// <summary>
	/// Mirror of _4a_to_4b: starts facing left and turns right at 0.92 s.
	/// </summary>
	void _4b_to_4a () {
		SendMessage ("killhim_l");	
		Invoke ("killhim_r" , 0.92f);

		anim.Play ("killhim_4b_to_4a");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "4a";
		Invoke ("table" , 1.1f);
	}

	/// <summary>
	/// Halts the waiter. It sets stop so that pending arrivals that check it do nothing, turns the
	/// Animator off, shows a still sprite for the current facing, and disables this component.
	/// </summary>
	void STOP () {
		stop = true;

		GetComponent<Animator> ().enabled = false;
		// At the sink the sprite is left unchanged; with turn neither "l" nor "r" it is also left
		// unchanged.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().killhim == "sink") {

		} else if (turn == "l") {
			GetComponent<SpriteRenderer> ().sprite = killhim_l_;			
		} else if (turn == "r") {
			GetComponent<SpriteRenderer> ().sprite = killhim_r_;
		}
		// Disables this same component, the one running STOP.
		GetComponent<killhim_waiter> ().enabled = false;
	}
}
