/*
 * Shows a bouquet picture and plays its throw animation on request. Awake hides the sprite and
 * stops the animator, so nothing appears until throw_ runs. throw_ first calls bouquet_image,
 * which copies the Manager's item string into bouquet_ and picks the sprite field with the same
 * name. It then reveals the object and plays the "throw" state. The sprite fields are filled in
 * the Inspector, one for each item string the switch knows.
 */
using UnityEngine;

public class bouquet : MonoBehaviour {

/// <summary>
/// Cached in Awake and used by throw_ to play the animation state.
/// </summary>
private Animator anim;
/// <summary>
/// Holds the last item string read from the Manager; being public, it shows in the Inspector.
/// </summary>
public string bouquet_;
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

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		// Both components start off, so the object is invisible and still until throw_ is called.
		GetComponent<Renderer>().enabled = false;
		GetComponent<Animator>().enabled = false;
	}

	void bouquet_image() {
		// The item is read at throw time, so the sprite matches whatever item the Manager holds at
		// that moment.
		bouquet_ = GameObject.Find ("Manager").GetComponent<Manager> ().item;
		// Each case string equals the name of the sprite field it selects. A string that matches
		// no case leaves the SpriteRenderer's current sprite unchanged.
		switch (bouquet_)
		{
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
		// The anemone cases cover every single colour and every mix of blue, red and purple, seven
		// sprites in all.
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

	void throw_() {
		// The sprite is chosen before the renderer is turned on, so the first visible frame
		// already shows the right bouquet.
		this.SendMessage ("bouquet_image");
		GetComponent<Renderer>().enabled = true;
		// The animator has to be enabled again before Play, because Awake turned it off.
		GetComponent<Animator>().enabled = true;
		anim.Play ("throw");
	}
		

}
