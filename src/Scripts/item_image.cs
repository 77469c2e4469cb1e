/*
 * Shows the sprite of the item named by Manager.item when sent open, and hides it on close. Awake
 * hides the renderer. Open enables the renderer, then maps the item string to one of the sprites
 * assigned in the inspector. Close only disables the renderer. The sprite is chosen once per open,
 * so a later change to Manager.item appears only on the next open.
 */
using UnityEngine;
using UnityEngine.UI;

public class item_image : MonoBehaviour
{
	/// <summary>
	/// These sprites are assigned in the inspector, one per item string handled in open. If a field
	/// is left unassigned, hitting its case leaves the renderer with no sprite.
	/// </summary>
	public Sprite tsubo;
	public Sprite anpan;
	public Sprite sandwitch;
	public Sprite hotdog;
	public Sprite crowassan;
	public Sprite chococorone;

	/// <summary>
	/// Single-flower sprites. In open, each one is matched by the string equal to its field name.
	/// </summary>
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
	public Sprite anemone_blue;
	public Sprite anemone_red;
	public Sprite anemone_purple;
	public Sprite rosemary;


	/// <summary>
	/// Bouquet sprites, matched in open by strings equal to their field names. For example, item
	/// "rose_bouquet_redwhite" selects rose_bouquet_redwhite.
	/// </summary>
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

	/// <summary>
	/// The marigold, lily and rosemary bouquets have one unsuffixed sprite each. Dahlia has three
	/// suffixed sprites and anemone has seven.
	/// </summary>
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
	/// <summary>
	/// Starts hidden, so nothing shows until a caller sends open.
	/// </summary>
	void Awake(){
		GetComponent<Renderer> ().enabled = false;
	}


	private void open(){
		// The renderer is enabled before the switch runs, so an item string with no case shows
		// whatever sprite was last assigned.
		GetComponent<Renderer> ().enabled = true;
		// The item string is compared exactly and case-sensitively. For example, "rose_red" picks
		// rose_red, while "Rose_red", an empty item or a null item matches no case.
		switch(GameObject.Find("Manager").GetComponent<Manager> ().item){
		// Food items come first. Tsubo has a case here but none in item_name, so its label goes
		// blank there while its sprite shows here.
		case"tsubo":
			GetComponent<SpriteRenderer>().sprite = tsubo;
			break;
		case"anpan":
			GetComponent<SpriteRenderer>().sprite = anpan;
			break;
		case"sandwitch":
			GetComponent<SpriteRenderer>().sprite = sandwitch;
			break;
		case"hotdog":
			GetComponent<SpriteRenderer>().sprite = hotdog;
			break;
		case"crowassan":
			GetComponent<SpriteRenderer>().sprite = crowassan;
			break;
		case"chococorone":
			GetComponent<SpriteRenderer>().sprite = chococorone;
			break;
		// Flower cases. Each colour variant has its own sprite, even where item_name gives the
		// variants one shared label.
		case "margaret_white":
			GetComponent<SpriteRenderer>().sprite = margaret_white;
			break;
		case "margaret_pink":
			GetComponent<SpriteRenderer>().sprite = margaret_pink;
			break;
		case "tulip_red":
			GetComponent<SpriteRenderer>().sprite = tulip_red;
			break;
		case "tulip_yellow":
			GetComponent<SpriteRenderer>().sprite = tulip_yellow;
			break;
		case "rose_red":
			GetComponent<SpriteRenderer>().sprite = rose_red;
			break;
		case "rose_white":
			GetComponent<SpriteRenderer>().sprite = rose_white;
			break;
		case "carnation_red":
			GetComponent<SpriteRenderer>().sprite = carnation_red;
			break;
		case "carnation_pink":
			GetComponent<SpriteRenderer>().sprite = carnation_pink;
			break;
		case "marigold":
			GetComponent<SpriteRenderer>().sprite = marigold;
			break;
		case "lily":
			GetComponent<SpriteRenderer>().sprite = lily;
			break;
		case "dahlia_pink":
			GetComponent<SpriteRenderer>().sprite = dahlia_pink;
			break;
		case "dahlia_white":
			GetComponent<SpriteRenderer>().sprite = dahlia_white;
			break;
		case "rosemary":
			GetComponent<SpriteRenderer>().sprite = rosemary;
			break;
		case "anemone_blue":
			GetComponent<SpriteRenderer>().sprite = anemone_blue;
			break;
		case "anemone_red":
			GetComponent<SpriteRenderer>().sprite = anemone_red;
			break;
		case "anemone_purple":
			GetComponent<SpriteRenderer>().sprite = anemone_purple;
			break;
		// Bouquet cases. Each string maps to the sprite field of the same name.
		case "margaret_bouquet_white":
			GetComponent<SpriteRenderer>().sprite = margaret_bouquet_white;
			break;
		case "margaret_bouquet_pink":
			GetComponent<SpriteRenderer>().sprite = margaret_bouquet_pink;
			break;
		case "margaret_bouquet_whitepink":
			GetComponent<SpriteRenderer>().sprite = margaret_bouquet_whitepink;
			break;
		case "tulip_bouquet_red":
			GetComponent<SpriteRenderer>().sprite = tulip_bouquet_red;
			break;
		case "tulip_bouquet_yellow":
			GetComponent<SpriteRenderer>().sprite = tulip_bouquet_yellow;
			break;
		case "tulip_bouquet_redyellow":
			GetComponent<SpriteRenderer>().sprite = tulip_bouquet_redyellow;
			break;
		case "rose_bouquet_red":
			GetComponent<SpriteRenderer>().sprite = rose_bouquet_red;
			break;
		case "rose_bouquet_white":
			GetComponent<SpriteRenderer>().sprite = rose_bouquet_white;
			break;
		case "rose_bouquet_redwhite":
			GetComponent<SpriteRenderer>().sprite = rose_bouquet_redwhite;
			break;
		case "carnation_bouquet_red":
			GetComponent<SpriteRenderer>().sprite = carnation_bouquet_red;
			break;
		case "carnation_bouquet_pink":
			GetComponent<SpriteRenderer>().sprite = carnation_bouquet_pink;
			break;
		case "carnation_bouquet_redpink":
			GetComponent<SpriteRenderer>().sprite = carnation_bouquet_redpink;
			break;
		// These single-variant bouquets carry no colour suffix in their item strings.
		case "marigold_bouquet":
			GetComponent<SpriteRenderer>().sprite = marigold_bouquet;
			break;
		case "lily_bouquet":
			GetComponent<SpriteRenderer>().sprite = lily_bouquet;
			break;
		case "rosemary_bouquet":
			GetComponent<SpriteRenderer>().sprite = rosemary_bouquet;
			break;
		case "dahlia_bouquet_pink":
			GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_pink;
			break;
		case "dahlia_bouquet_white":
			GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_white;
			break;
		case "dahlia_bouquet_pinkwhite":
			GetComponent<SpriteRenderer>().sprite = dahlia_bouquet_pinkwhite;
			break;
		// The seven anemone bouquet strings each select a different sprite.
		case "anemone_bouquet_blue":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_blue;
			break;
		case "anemone_bouquet_red":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_red;
			break;
		case "anemone_bouquet_purple":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_purple;
			break;
		case "anemone_bouquet_bluered":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_bluered;
			break;
		case "anemone_bouquet_redpurple":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_redpurple;
			break;
		case "anemone_bouquet_bluepurple":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_bluepurple;
			break;
		case "anemone_bouquet_blueredpurple":
			GetComponent<SpriteRenderer>().sprite = anemone_bouquet_blueredpurple;
			break;



		}
	}

	/// <summary>
	/// Only the renderer is switched off. The sprite stays assigned and is replaced on the next
	/// open.
	/// </summary>
	private void close(){
		GetComponent<Renderer> ().enabled = false;
		
	}

}
