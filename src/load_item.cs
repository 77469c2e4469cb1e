/*
 * Shows the sprite of one inventory item from one save slot. data picks the slot (1 to 3) and
 * item_int picks the item index (0 to 19). Start hides the renderer and sends "open" only if
 * PlayerPrefs has the key "saveN" for that slot. open reads the string "saveN_itemK" into item and
 * maps it to one of the sprite fields, or hides the renderer if no case matches. close hides it
 * again.
 */
using UnityEngine;

public class load_item : MonoBehaviour {
	/// <summary>
	/// Save slot number; only 1, 2 and 3 lead to open being sent, any other value leaves the object
	/// hidden.
	/// </summary>
	public int data;
	/// <summary>
	/// Item index; 1 to 19 read a stored name, 0 keeps the current item value, and any other value
	/// reads nothing.
	/// </summary>
	public int item_int;
	/// <summary>
	/// Holds the name that picks the sprite. For item_int 0, or an index outside 0 to 19, it keeps
	/// whatever value it had before, for example one set in the Inspector.
	/// </summary>
	public string item;
	/// <summary>
	/// Each sprite field is chosen by a string case below with the same spelling, such as
	/// "sandwitch" or "crowassan". Stored names must match those spellings exactly, or the object
	/// is hidden.
	/// </summary>
	public Sprite anpan;
	public Sprite sandwitch;
	public Sprite hotdog;
	public Sprite crowassan;
	public Sprite chococorone;
	public Sprite margaret_white;
	public Sprite margaret_pink;
	public Sprite rose_red;
	public Sprite rose_white;
	public Sprite tulip_red;
	public Sprite tulip_yellow;
	public Sprite carnation_red;
	public Sprite carnation_pink;
	public Sprite lily;
	public Sprite marigold;
	public Sprite dahlia_pink;
	public Sprite dahlia_white;
	public Sprite rosemary;
	public Sprite anemone_blue;
	public Sprite anemone_red;
	public Sprite anemone_purple;
	public Sprite margaret_bouquet_white;
	public Sprite margaret_bouquet_pink;
	public Sprite margaret_bouquet_whitepink;
	public Sprite tulip_bouquet_red;
	public Sprite tulip_bouquet_yellow;
	public Sprite tulip_bouquet_redyellow;
	public Sprite rose_bouquet_red;
	public Sprite rose_bouquet_white;
	public Sprite rose_bouquet_redwhite;
	public Sprite carnation_bouquet_red;
	public Sprite carnation_bouquet_pink;
	public Sprite carnation_bouquet_redpink;
	public Sprite marigold_bouquet;
	public Sprite lily_bouquet;
	public Sprite rosemary_bouquet;
	public Sprite dahlia_bouquet_pink;
	public Sprite dahlia_bouquet_white;
	public Sprite dahlia_bouquet_pinkwhite;
	public Sprite anemone_bouquet_blue;
	public Sprite anemone_bouquet_red;
	public Sprite anemone_bouquet_purple;
	public Sprite anemone_bouquet_bluered;
	public Sprite anemone_bouquet_redpurple;
	public Sprite anemone_bouquet_bluepurple;
	public Sprite anemone_bouquet_blueredpurple;

	// Use this for initialization
	void Start () {

		// Hidden first, so a slot without save data shows nothing.
		this.GetComponent<Renderer> ().enabled = false;

		switch (data) {
		case (1):
			if (PlayerPrefs.HasKey ("save1")) {
				// SendMessage calls open on every component of this GameObject that has one, not
				// just on this script.
				this.SendMessage ("open");
			} else {
				this.GetComponent<Renderer> ().enabled = false;
			}
			break;
		case (2):
			if (PlayerPrefs.HasKey ("save2")) {
				this.SendMessage ("open");
			} else {
				this.GetComponent<Renderer> ().enabled = false;
			}
			break;
		case (3):
			if (PlayerPrefs.HasKey ("save3")) {
				this.SendMessage ("open");
			} else {
				this.GetComponent<Renderer> ().enabled = false;
			}
			break;
		}
	}

	void open () {
		// Turned on before the lookup, so only the default case below can hide it again.
		this.GetComponent<Renderer> ().enabled = true;

		switch (data) {
		case (1):
			switch(item_int){
			// Index 0 reads nothing from PlayerPrefs, so the sprite depends on item's existing
			// value, e.g. "tubo" keeps the current sprite visible.
			case(0):
				this.GetComponent<Renderer> ().enabled = true;
				break;
			case(1):
				// Example: with data 1 and item_int 1, the key read is "save1_item1". If that key
				// is missing, GetString returns an empty string, which reaches the default case
				// and hides the object.
				item = PlayerPrefs.GetString ("save1_item1");
				break;
			case(2):
				item = PlayerPrefs.GetString ("save1_item2");
				break;
			case(3):
				item = PlayerPrefs.GetString ("save1_item3");
				break;
			case(4):
				item = PlayerPrefs.GetString ("save1_item4");
				break;
			case(5):
				item = PlayerPrefs.GetString ("save1_item5");
				break;
			case(6):
				item = PlayerPrefs.GetString ("save1_item6");
				break;
			case(7):
				item = PlayerPrefs.GetString ("save1_item7");
				break;
			case(8):
				item = PlayerPrefs.GetString ("save1_item8");
				break;
			case(9):
				item = PlayerPrefs.GetString ("save1_item9");
				break;
			case(10):
				item = PlayerPrefs.GetString ("save1_item10");
				break;
			case(11):
				item = PlayerPrefs.GetString ("save1_item11");
				break;
			case(12):
				item = PlayerPrefs.GetString ("save1_item12");
				break;
			case(13):
				item = PlayerPrefs.GetString ("save1_item13");
				break;
			case(14):
				item = PlayerPrefs.GetString ("save1_item14");
				break;
			case(15):
				item = PlayerPrefs.GetString ("save1_item15");
				break;
			case(16):
				item = PlayerPrefs.GetString ("save1_item16");
				break;
			case(17):
				item = PlayerPrefs.GetString ("save1_item17");
				break;
			case(18):
				item = PlayerPrefs.GetString ("save1_item18");
				break;
			case(19):
				item = PlayerPrefs.GetString ("save1_item19");
				break;
			}
			break;
		// Same mapping as slot 1, with keys prefixed "save2_".
		case (2):
			switch(item_int){
			case(0):
				this.GetComponent<Renderer> ().enabled = true;
				break;
			case(1):
				item = PlayerPrefs.GetString ("save2_item1");
				break;
			case(2):
				item = PlayerPrefs.GetString ("save2_item2");
				break;
			case(3):
				item = PlayerPrefs.GetString ("save2_item3");
				break;
			case(4):
				item = PlayerPrefs.GetString ("save2_item4");
				break;
			case(5):
				item = PlayerPrefs.GetString ("save2_item5");
				break;
			case(6):
				item = PlayerPrefs.GetString ("save2_item6");
				break;
			case(7):
				item = PlayerPrefs.GetString ("save2_item7");
				break;
			case(8):
				item = PlayerPrefs.GetString ("save2_item8");
				break;
			case(9):
				item = PlayerPrefs.GetString ("save2_item9");
				break;
			case(10):
				item = PlayerPrefs.GetString ("save2_item10");
				break;
			case(11):
				item = PlayerPrefs.GetString ("save2_item11");
				break;
			case(12):
				item = PlayerPrefs.GetString ("save2_item12");
				break;
			case(13):
				item = PlayerPrefs.GetString ("save2_item13");
				break;
			case(14):
				item = PlayerPrefs.GetString ("save2_item14");
				break;
			case(15):
				item = PlayerPrefs.GetString ("save2_item15");
				break;
			case(16):
				item = PlayerPrefs.GetString ("save2_item16");
				break;
			case(17):
				item = PlayerPrefs.GetString ("save2_item17");
				break;
			case(18):
				item = PlayerPrefs.GetString ("save2_item18");
				break;
			case(19):
				item = PlayerPrefs.GetString ("save2_item19");
				break;
			}
			break;
		// Same mapping as slot 1, with keys prefixed "save3_".
		case (3):
			switch(item_int){
			case(0):
				this.GetComponent<Renderer> ().enabled = true;
				break;
			case(1):
				item = PlayerPrefs.GetString ("save3_item1");
				break;
			case(2):
				item = PlayerPrefs.GetString ("save3_item2");
				break;
			case(3):
				item = PlayerPrefs.GetString ("save3_item3");
				break;
			case(4):
				item = PlayerPrefs.GetString ("save3_item4");
				break;
			case(5):
				item = PlayerPrefs.GetString ("save3_item5");
				break;
			case(6):
				item = PlayerPrefs.GetString ("save3_item6");
				break;
			case(7):
				item = PlayerPrefs.GetString ("save3_item7");
				break;
			case(8):
				item = PlayerPrefs.GetString ("save3_item8");
				break;
			case(9):
				item = PlayerPrefs.GetString ("save3_item9");
				break;
			case(10):
				item = PlayerPrefs.GetString ("save3_item10");
				break;
			case(11):
				item = PlayerPrefs.GetString ("save3_item11");
				break;
			case(12):
				item = PlayerPrefs.GetString ("save3_item12");
				break;
			case(13):
				item = PlayerPrefs.GetString ("save3_item13");
				break;
			case(14):
				item = PlayerPrefs.GetString ("save3_item14");
				break;
			case(15):
				item = PlayerPrefs.GetString ("save3_item15");
				break;
			case(16):
				item = PlayerPrefs.GetString ("save3_item16");
				break;
			case(17):
				item = PlayerPrefs.GetString ("save3_item17");
				break;
			case(18):
				item = PlayerPrefs.GetString ("save3_item18");
				break;
			case(19):
				item = PlayerPrefs.GetString ("save3_item19");
				break;
			}
			break;
		}
		// Example: with data 2 and item_int 5, where "save2_item5" holds "rose_red", the renderer
		// stays on and shows rose_red. If a matching sprite field is left unassigned, the renderer
		// is still on but has no sprite to draw.
		switch (item) {
		// "tubo" keeps the sprite already on the SpriteRenderer and just leaves it visible.
		case ("tubo"):
			this.GetComponent<Renderer> ().enabled = true;
			break;
		case ("anpan"):
			this.GetComponent<SpriteRenderer>().sprite = this.anpan;
			break;
		case ("sandwitch"):
			this.GetComponent<SpriteRenderer>().sprite = this.sandwitch;
			break;
		case ("hotdog"):
			this.GetComponent<SpriteRenderer>().sprite = this.hotdog;
			break;
		case ("crowassan"):
			this.GetComponent<SpriteRenderer>().sprite = this.crowassan;
			break;
		case ("chococorone"):
			this.GetComponent<SpriteRenderer>().sprite = this.chococorone;
			break;
		case ("margaret_white"):
			this.GetComponent<SpriteRenderer> ().sprite = margaret_white;
			break;
		case ("margaret_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = margaret_pink;
			break;
		case ("tulip_red"):
			this.GetComponent<SpriteRenderer> ().sprite = tulip_red;
			break;
		case ("tulip_yellow"):
			this.GetComponent<SpriteRenderer> ().sprite = tulip_yellow;
			break;
		case ("rose_red"):
			this.GetComponent<SpriteRenderer> ().sprite = rose_red;
			break;
		case ("rose_white"):
			this.GetComponent<SpriteRenderer> ().sprite = rose_white;
			break;
		case ("carnation_red"):
			this.GetComponent<SpriteRenderer> ().sprite = carnation_red;
			break;
		case ("carnation_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = carnation_pink;
			break;
		case ("marigold"):
			this.GetComponent<SpriteRenderer> ().sprite = marigold;
			break;
		case ("lily"):
			this.GetComponent<SpriteRenderer> ().sprite = lily;
			break;
		case ("dahlia_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = dahlia_pink;
			break;
		case ("dahlia_white"):
			this.GetComponent<SpriteRenderer> ().sprite = dahlia_white;
			break;
		case ("rosemary"):
			this.GetComponent<SpriteRenderer> ().sprite = rosemary;
			break;
		case ("anemone_blue"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_blue;
			break;
		case ("anemone_red"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_red;
			break;
		case ("anemone_purple"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_purple;
			break;
		case ("margaret_bouquet_white"):
			this.GetComponent<SpriteRenderer> ().sprite = margaret_bouquet_white;
			break;
		case ("margaret_bouquet_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = margaret_bouquet_pink;
			break;
		case ("margaret_bouquet_whitepink"):
			this.GetComponent<SpriteRenderer> ().sprite = margaret_bouquet_whitepink;
			break;
		case ("tulip_bouquet_red"):
			this.GetComponent<SpriteRenderer> ().sprite = tulip_bouquet_red;
			break;
		case ("tulip_bouquet_yellow"):
			this.GetComponent<SpriteRenderer> ().sprite = tulip_bouquet_yellow;
			break;
		case ("tulip_bouquet_redyellow"):
			this.GetComponent<SpriteRenderer> ().sprite = tulip_bouquet_redyellow;
			break;
		case ("rose_bouquet_red"):
			this.GetComponent<SpriteRenderer> ().sprite = rose_bouquet_red;
			break;
		case ("rose_bouquet_white"):
			this.GetComponent<SpriteRenderer> ().sprite = rose_bouquet_white;
			break;
		case ("rose_bouquet_redwhite"):
			this.GetComponent<SpriteRenderer> ().sprite = rose_bouquet_redwhite;
			break;
		case ("carnation_bouquet_red"):
			this.GetComponent<SpriteRenderer> ().sprite = carnation_bouquet_red;
			break;
		case ("carnation_bouquet_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = carnation_bouquet_pink;
			break;
		case ("carnation_bouquet_redpink"):
			this.GetComponent<SpriteRenderer> ().sprite = carnation_bouquet_redpink;
			break;
		case ("marigold_bouquet"):
			this.GetComponent<SpriteRenderer> ().sprite = marigold_bouquet;
			break;
		case ("lily_bouquet"):
			this.GetComponent<SpriteRenderer> ().sprite = lily_bouquet;
			break;
		case ("rosemary_bouquet"):
			this.GetComponent<SpriteRenderer> ().sprite = rosemary_bouquet;
			break;
		case ("dahlia_bouquet_pink"):
			this.GetComponent<SpriteRenderer> ().sprite = dahlia_bouquet_pink;
			break;
		case ("dahlia_bouquet_white"):
			this.GetComponent<SpriteRenderer> ().sprite = dahlia_bouquet_white;
			break;
		case ("dahlia_bouquet_pinkwhite"):
			this.GetComponent<SpriteRenderer> ().sprite = dahlia_bouquet_pinkwhite;
			break;
		case ("anemone_bouquet_blue"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_blue;
			break;
		case ("anemone_bouquet_red"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_red;
			break;
		case ("anemone_bouquet_purple"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_purple;
			break;
		case ("anemone_bouquet_bluered"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_bluered;
			break;
		case ("anemone_bouquet_redpurple"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_redpurple;
			break;
		case ("anemone_bouquet_bluepurple"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_bluepurple;
			break;
		case ("anemone_bouquet_blueredpurple"):
			this.GetComponent<SpriteRenderer> ().sprite = anemone_bouquet_blueredpurple;
			break;
		// An empty, null or unknown name lands here and hides the object, leaving the previous
		// sprite in place.
		default:
			this.GetComponent<Renderer> ().enabled = false;
			break;
		}
	}

	/// <summary>
	/// Hides the object only; item and the sprite are left as they are for the next open.
	/// </summary>
	void close () {
		this.GetComponent<Renderer> ().enabled = false;
	}
}
