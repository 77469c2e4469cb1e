/*
 * Handles a click that gives the selected item to whoever Manager.killhim names, and removes that
 * item from the Manager's slot list once its count runs out. The object's BoxCollider2D starts
 * disabled and is switched by open and close messages, so it only takes clicks after something
 * opens it. A click closes the item panels, then either sends Watasu to the text object that
 * matches killhim or calls watasu_null to reopen the item window. watasu lowers the Manager
 * counter named by Manager.item. When that counter reaches zero, it schedules item_minus, which
 * shifts the later slots of item1..item19 down over the emptied one. All inventory state lives on
 * the object named Manager, which is looked up by name on every access.
 */
using UnityEngine;

/// <summary>
/// Needs a BoxCollider2D on the same GameObject: Awake, open, close and OnMouseDown all fetch it
/// with GetComponent, which returns null when none is present, and setting enabled on that null
/// would throw.
/// </summary>
public class give : MonoBehaviour {

	/// <summary>
	/// Image used as the mouse cursor while the pointer is over this object's collider; OnMouseExit
	/// puts the default cursor back.
	/// </summary>
	public Texture2D cursorTexture;

	/// <summary>
	/// Scene references assigned in the Inspector. Each of the ten objects from item_image through
	/// pack_in2 is sent close on a click, so each needs a component with a close method, or
	/// SendMessage reports a missing receiver.
	/// </summary>
	public GameObject item_image;
	/// <summary>
	/// Besides being closed on a click, item_window is the one panel that watasu_null opens again
	/// and makes clickable when no recipient is found.
	/// </summary>
	public GameObject item_window;
	public GameObject item_window2;
	public GameObject item_window3;
	public GameObject item_canvas;
	public GameObject item_canvas2;
	public GameObject item_canvas3;
	/// <summary>
	/// eat, give2 and pack_in2 are only sent close from this class; nothing here opens them again.
	/// </summary>
	public GameObject eat;
	public GameObject give2;
	public GameObject pack_in2;
	/// <summary>
	/// watasu_canvas and linebreak are used only by watasu_null, which sends them open and on.
	/// </summary>
	public GameObject watasu_canvas;
	public GameObject linebreak;

	/// <summary>
	/// Copy of Manager.killhim taken at the moment of the click; the switch in OnMouseDown reads
	/// the Manager again instead of this field.
	/// </summary>
	public string position;

	/// <summary>
	/// Starting with the collider off means Unity's mouse callbacks (OnMouseDown, OnMouseEnter,
	/// OnMouseExit) cannot fire for this object until an open message turns it on.
	/// </summary>
	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	/// <summary>
	/// Makes the object clickable. Being private and not called in this class, it can only be
	/// reached by name, as through SendMessage("open").
	/// </summary>
	void open(){
		GetComponent<BoxCollider2D>().enabled = true;
	}

	/// <summary>
	/// Counterpart of open; OnMouseDown switches the collider off itself rather than calling this.
	/// </summary>
	void close(){
		GetComponent<BoxCollider2D>().enabled = false;
	}

	/// <summary>
	/// Entry point of the give action. The collider goes off and every item panel is closed before
	/// a recipient is chosen. That way each branch of the switch starts from a closed UI, and
	/// watasu_null can bring back only the item window.
	/// </summary>
	void OnMouseDown(){
		position = GameObject.Find("Manager").GetComponent<Manager>().killhim;
		// Turning the collider off at once stops a second click from running this handler again
		// until something sends open.
		GetComponent<BoxCollider2D>().enabled = false;
		// SendMessage runs each receiver's close synchronously, so all ten panels and buttons are
		// closed before the switch below runs.
		item_window.SendMessage("close");
		item_image.SendMessage("close");
		item_canvas.SendMessage("close");
		item_window2.SendMessage("close");
		item_canvas2.SendMessage("close");
		item_window3.SendMessage("close");
		item_canvas3.SendMessage("close");
		// The three objects eat, give2 and pack_in2 are closed along with the windows and
		// canvases.
		eat.SendMessage("close");
		give2.SendMessage("close");
		pack_in2.SendMessage("close");

		
		// Each known killhim value maps to one scene object, found by name, that receives Watasu.
		// GameObject.Find returns null for a missing or inactive object, and calling SendMessage
		// on that null throws.
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
		// Example: killhim "boy" sends Watasu to boy_text and nothing else in the switch runs.
		case "boy":
			// Recipients are looked up by their scene names at click time, so renaming one of
			// these objects breaks only its own case.
			GameObject.Find("boy_text").SendMessage("Watasu");
			break;
		case "counter":
			GameObject.Find("bakery_text").SendMessage("Watasu");
			break;
		case "guest":
			GameObject.Find("guest_text").SendMessage("Watasu");
			break;
		case "flowershop":
			GameObject.Find ("girl_text").SendMessage("Watasu");
			break;
		// The manhole has a recipient only while the homeless component's appear_ flag is true;
		// otherwise it is handled like an unlisted value.
		case "manhole":
			// Looks up the object named homeless on every such click; it must exist, be active and
			// carry a homeless component for this test to run.
			if(GameObject.Find("homeless").GetComponent<homeless>().appear_){
				GameObject.Find("homeless_text").SendMessage("Watasu");
			}else{
				// SendMessage on this component reaches watasu_null on this same GameObject and
				// runs it before OnMouseDown returns.
				SendMessage("watasu_null");
			}
			break;
		// check, taxi and woman have no condition, unlike manhole, so Watasu is sent whenever
		// killhim matches them exactly.
		case "check":
			GameObject.Find("check_text").SendMessage("Watasu");
			break;
		case "taxi":
			GameObject.Find("taxi_text").SendMessage("Watasu");
			break;
		case "woman":
			GameObject.Find("woman_text").SendMessage("Watasu");
			break;
		// Any value not listed, including an empty or null killhim, lands here, since a null
		// string matches no case. No Watasu is sent, and the item window is reopened instead.
		default:
			SendMessage("watasu_null");
			break;
		}
	}

	/// <summary>
	/// Consumes one unit of the item named by Manager.item. It is private and never called in this
	/// class, so it can only be reached by name. Each case lowers the Manager field with the same
	/// name as the item. When that field reaches exactly 0, the case schedules item_minus to take
	/// the item out of the slot list.
	/// </summary>
	void watasu(){
		// Manager.item is matched as an exact, case-sensitive string; a name with no case here
		// falls to default and no count changes.
		switch(GameObject.Find("Manager").GetComponent<Manager>().item){
		// Worked case: anpan at 2 becomes 1 and the item keeps its slot; at 1 it becomes 0 and
		// item_minus is scheduled. A count already at 0 becomes -1, which is not equal to 0, so no
		// removal is scheduled.
		case "anpan":
			// The Manager is found by name for the read and again for the write. If no object
			// named Manager exists, this throws before any count changes.
			GameObject.Find ("Manager").GetComponent<Manager>().anpan = GameObject.Find ("Manager").GetComponent<Manager>().anpan -1;
			// The test reads the field back after the write and compares it with 0, so only the
			// decrement that lands exactly on 0 schedules the removal.
			if(GameObject.Find ("Manager").GetComponent<Manager>().anpan == 0){
				// Invoke with a zero delay hands item_minus to Unity's scheduler instead of
				// running it inline, so it runs after watasu has returned.
				Invoke ("item_minus",0);
			}
			break;
		// Every following case repeats the same steps for its own Manager field. A new item needs
		// both a case here and a matching Manager field, and the case label must equal the string
		// stored in Manager.item.
		case "sandwitch":
			GameObject.Find ("Manager").GetComponent<Manager>().sandwitch = GameObject.Find ("Manager").GetComponent<Manager>().sandwitch -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().sandwitch == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "hotdog":
			GameObject.Find ("Manager").GetComponent<Manager>().hotdog = GameObject.Find ("Manager").GetComponent<Manager>().hotdog -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().hotdog == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "crowassan":
			GameObject.Find ("Manager").GetComponent<Manager>().crowassan = GameObject.Find ("Manager").GetComponent<Manager>().crowassan -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().crowassan == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "chococorone":
			GameObject.Find ("Manager").GetComponent<Manager>().chococorone = GameObject.Find ("Manager").GetComponent<Manager>().chococorone -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().chococorone == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "margaret_white":
			GameObject.Find ("Manager").GetComponent<Manager>().margaret_white = GameObject.Find ("Manager").GetComponent<Manager>().margaret_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().margaret_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "margaret_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().margaret_pink = GameObject.Find ("Manager").GetComponent<Manager>().margaret_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().margaret_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rose_red":
			GameObject.Find ("Manager").GetComponent<Manager>().rose_red = GameObject.Find ("Manager").GetComponent<Manager>().rose_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rose_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rose_white":
			GameObject.Find ("Manager").GetComponent<Manager>().rose_white = GameObject.Find ("Manager").GetComponent<Manager>().rose_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rose_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "tulip_red":
			GameObject.Find ("Manager").GetComponent<Manager>().tulip_red = GameObject.Find ("Manager").GetComponent<Manager>().tulip_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().tulip_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "tulip_yellow":
			GameObject.Find ("Manager").GetComponent<Manager>().tulip_yellow = GameObject.Find ("Manager").GetComponent<Manager>().tulip_yellow -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().tulip_yellow == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "carnation_red":
			GameObject.Find ("Manager").GetComponent<Manager>().carnation_red = GameObject.Find ("Manager").GetComponent<Manager>().carnation_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().carnation_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "carnation_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().carnation_pink = GameObject.Find ("Manager").GetComponent<Manager>().carnation_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().carnation_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "lily":
			GameObject.Find ("Manager").GetComponent<Manager>().lily = GameObject.Find ("Manager").GetComponent<Manager>().lily -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().lily == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "marigold":
			GameObject.Find ("Manager").GetComponent<Manager>().marigold = GameObject.Find ("Manager").GetComponent<Manager>().marigold -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().marigold == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "dahlia_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().dahlia_pink = GameObject.Find ("Manager").GetComponent<Manager>().dahlia_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().dahlia_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "dahlia_white":
			GameObject.Find ("Manager").GetComponent<Manager>().dahlia_white = GameObject.Find ("Manager").GetComponent<Manager>().dahlia_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().dahlia_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rosemary":
			GameObject.Find ("Manager").GetComponent<Manager>().rosemary = GameObject.Find ("Manager").GetComponent<Manager>().rosemary -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rosemary == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_blue":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_blue = GameObject.Find ("Manager").GetComponent<Manager>().anemone_blue -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_blue == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_red":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_red = GameObject.Find ("Manager").GetComponent<Manager>().anemone_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_purple":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_purple = GameObject.Find ("Manager").GetComponent<Manager>().anemone_purple -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_purple == 0){
				Invoke ("item_minus",0);
			}
			break;
		// Bouquets are counted in their own fields, separate from the single flowers whose names
		// they share.
		case "margaret_bouquet_white":
			GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_white = GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "margaret_bouquet_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_pink = GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "margaret_bouquet_whitepink":
			GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_whitepink = GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_whitepink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().margaret_bouquet_whitepink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "tulip_bouquet_red":
			GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_red = GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "tulip_bouquet_yellow":
			GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_yellow = GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_yellow -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_yellow == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "tulip_bouquet_redyellow":
			GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_redyellow = GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_redyellow -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().tulip_bouquet_redyellow == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rose_bouquet_red":
			GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_red = GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rose_bouquet_white":
			GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_white = GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rose_bouquet_redwhite":
			GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_redwhite = GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_redwhite -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rose_bouquet_redwhite == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "carnation_bouquet_red":
			GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_red = GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "carnation_bouquet_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_pink = GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "carnation_bouquet_redpink":
			GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_redpink = GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_redpink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().carnation_bouquet_redpink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "marigold_bouquet":
			GameObject.Find ("Manager").GetComponent<Manager>().marigold_bouquet = GameObject.Find ("Manager").GetComponent<Manager>().marigold_bouquet -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().marigold_bouquet == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "lily_bouquet":
			GameObject.Find ("Manager").GetComponent<Manager>().lily_bouquet = GameObject.Find ("Manager").GetComponent<Manager>().lily_bouquet -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().lily_bouquet == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "rosemary_bouquet":
			GameObject.Find ("Manager").GetComponent<Manager>().rosemary_bouquet = GameObject.Find ("Manager").GetComponent<Manager>().rosemary_bouquet -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().rosemary_bouquet == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "dahlia_bouquet_pink":
			GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pink = GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pink -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pink == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "dahlia_bouquet_white":
			GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_white = GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_white -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_white == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "dahlia_bouquet_pinkwhite":
			GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite = GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite == 0){
				Invoke ("item_minus",0);
			}
			break;
		// The anemone bouquets have seven fields, one for each single colour and one for each mix,
		// each with its own count.
		case "anemone_bouquet_blue":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blue = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blue -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blue == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_red":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_red = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_red -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_red == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_purple":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_purple = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_purple -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_purple == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_bluered":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluered = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluered -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluered == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_redpurple":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_redpurple = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_redpurple -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_redpurple == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_bluepurple":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple == 0){
				Invoke ("item_minus",0);
			}
			break;
		case "anemone_bouquet_blueredpurple":
			GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple = GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple -1;
			if(GameObject.Find ("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple == 0){
				Invoke ("item_minus",0);
			}
			break;
		// Unknown items are ignored: nothing is decremented and item_minus is not scheduled.
		default:
			break;
		}
	}

	/// <summary>
	/// Fallback when a click finds no recipient. It reopens only the first item window and makes it
	/// clickable again, then opens watasu_canvas and sends on to linebreak. The other panels closed
	/// in OnMouseDown stay closed.
	/// </summary>
	void watasu_null(){
		// item_window receives open before its collider is turned on, so its own open handler runs
		// first.
		item_window.SendMessage("open");
		item_window.GetComponent<BoxCollider2D>().enabled = true;
		watasu_canvas.SendMessage ("open");
		linebreak.SendMessage ("on");
	}

	/// <summary>
	/// Removes Manager.item from the ordered slots item1..item19 and lowers item_int by one. Each
	/// slot from item1 to item18 is tested in turn; where it holds the item, every later slot is
	/// copied one place left. Afterwards item19 is emptied. Example: slots anpan, lily, rose_red,
	/// then empty, with item lily. The item2 branch sets item2 to rose_red and item3 to empty,
	/// leaving anpan, rose_red, empty.
	/// </summary>
	void item_minus(){
		// item_int is lowered once per call, whether or not the item is found in any slot.
		GameObject.Find("Manager").GetComponent<Manager>().item_int = GameObject.Find ("Manager").GetComponent<Manager>().item_int - 1;
		// The ifs are separate, not else-if, so each later test reads the slots as an earlier
		// shift left them. After a shift at item1, the item2 test compares against what was item3.
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item1){
			// Copies run from the low slot upward, so each slot reads its right-hand neighbour
			// before that neighbour is overwritten; running them high to low would copy item19
			// into every slot.
			GameObject.Find("Manager").GetComponent<Manager>().item1 = GameObject.Find("Manager").GetComponent<Manager>().item2;
			GameObject.Find("Manager").GetComponent<Manager>().item2 = GameObject.Find("Manager").GetComponent<Manager>().item3;
			GameObject.Find("Manager").GetComponent<Manager>().item3 = GameObject.Find("Manager").GetComponent<Manager>().item4;
			GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item5;
			GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item6;
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			// At the end of any shift, item18 and item19 hold the same value; the empty string
			// written to item19 after the last branch removes that duplicate.
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		// A second shift in the same call happens only if the item appears again further along.
		// Slots lily, rose_red, lily lose both copies: the item1 shift leaves rose_red, lily, and
		// this test then matches item2. Slots lily, lily, rose_red lose only one, because the
		// second copy moves into item1, which was already tested.
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item2){
			GameObject.Find("Manager").GetComponent<Manager>().item2 = GameObject.Find("Manager").GetComponent<Manager>().item3;
			GameObject.Find("Manager").GetComponent<Manager>().item3 = GameObject.Find("Manager").GetComponent<Manager>().item4;
			GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item5;
			GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item6;
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item3){
			GameObject.Find("Manager").GetComponent<Manager>().item3 = GameObject.Find("Manager").GetComponent<Manager>().item4;
			GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item5;
			GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item6;
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		// From here on each branch keeps the same form, one assignment shorter than the one
		// before, because fewer slots lie to the right of the matched one.
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item4){
			GameObject.Find("Manager").GetComponent<Manager>().item4 = GameObject.Find("Manager").GetComponent<Manager>().item5;
			GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item6;
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item5){
			GameObject.Find("Manager").GetComponent<Manager>().item5 = GameObject.Find("Manager").GetComponent<Manager>().item6;
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item6){
			GameObject.Find("Manager").GetComponent<Manager>().item6 = GameObject.Find("Manager").GetComponent<Manager>().item7;
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item7){
			GameObject.Find("Manager").GetComponent<Manager>().item7 = GameObject.Find("Manager").GetComponent<Manager>().item8;
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item8){
			GameObject.Find("Manager").GetComponent<Manager>().item8 = GameObject.Find("Manager").GetComponent<Manager>().item9;
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item9){
			GameObject.Find("Manager").GetComponent<Manager>().item9 = GameObject.Find("Manager").GetComponent<Manager>().item10;
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item10){
			GameObject.Find("Manager").GetComponent<Manager>().item10 = GameObject.Find("Manager").GetComponent<Manager>().item11;
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item11){
			GameObject.Find("Manager").GetComponent<Manager>().item11 = GameObject.Find("Manager").GetComponent<Manager>().item12;
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item12){
			GameObject.Find("Manager").GetComponent<Manager>().item12 = GameObject.Find("Manager").GetComponent<Manager>().item13;
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item13){
			GameObject.Find("Manager").GetComponent<Manager>().item13 = GameObject.Find("Manager").GetComponent<Manager>().item14;
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item14){
			GameObject.Find("Manager").GetComponent<Manager>().item14 = GameObject.Find("Manager").GetComponent<Manager>().item15;
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item15){
			GameObject.Find("Manager").GetComponent<Manager>().item15 = GameObject.Find("Manager").GetComponent<Manager>().item16;
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item16){
			GameObject.Find("Manager").GetComponent<Manager>().item16 = GameObject.Find("Manager").GetComponent<Manager>().item17;
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item17){
			GameObject.Find("Manager").GetComponent<Manager>().item17 = GameObject.Find("Manager").GetComponent<Manager>().item18;
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}
		// A match in item18 needs a single copy. A match in item19 has no branch, and that slot is
		// emptied by the final assignment after this one. That assignment runs on every call, even
		// when nothing matched; after any shift, the old item19 value already sits in item18.
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == GameObject.Find("Manager").GetComponent<Manager>().item18){
			GameObject.Find("Manager").GetComponent<Manager>().item18 = GameObject.Find("Manager").GetComponent<Manager>().item19;
		}

		//詰めたあと最後の枠は空く
		GameObject.Find("Manager").GetComponent<Manager>().item19 = string.Empty;
	}

	/// <summary>
	/// Unity calls this when the pointer enters the enabled collider. The hotspot (12, 8) is the
	/// pixel of cursorTexture, measured from its top-left corner, that acts as the click point.
	/// </summary>
	void OnMouseEnter(){
		//マウスUIに置き換わる
		Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
	}


	/// <summary>
	/// Passing a null texture with a zero hotspot restores the default hardware cursor.
	/// </summary>
	void OnMouseExit(){

		//マウスUIが消える
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}
}
