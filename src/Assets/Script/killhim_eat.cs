/*
 * Shows and animates a chosen dish on this object. The dish click handlers such as omelet and
 * pizza store a dish key in menu. eat then moves the object to a fixed local spot, swaps in the
 * matching sprite and shows the renderer. 0.7 seconds later, eating turns the Animator on and
 * plays the state named after that dish. The Animator stays off from Start until eating runs, so
 * during the delay only the sprite assigned in eat is shown.
 */
using UnityEngine;

public class killhim_eat : MonoBehaviour {
	Animator anim;

	/// <summary>
	/// Dish key, matched exactly and case-sensitively by both switches. An unlisted string leaves
	/// the sprite as it was and plays no state, though eating still enables the Animator.
	/// </summary>
	public string menu;

	/// <summary>
	/// One sprite per dish key; eat assigns the field whose name matches menu.
	/// </summary>
	public Sprite omelet;
	public Sprite hamburg;
	public Sprite gratin;
	public Sprite naporitan;
	public Sprite hotcake;
	public Sprite shortcake;
	public Sprite creamsoda;
	public Sprite coffee;
	public Sprite steak;
	public Sprite pizza;
	public Sprite fishpie;
	public Sprite beefstroganoff;
	public Sprite pudding;
	public Sprite chocopafe;
	public Sprite wine;
	public Sprite beer;

	void Start () {
		anim = GetComponent ("Animator") as Animator;
		// The Animator is held off here, so no animation runs before eating enables it.
		GetComponent<Animator> ().enabled = false;
	}
	void eat(){
		// Every dish appears at this same fixed local position, whatever the object's position was
		// before.
		transform.localPosition=new Vector3 (1.775f,-0.55f,0);
		switch (menu) {
		case "omelet":
			GetComponent<SpriteRenderer> ().sprite = omelet;
			break;
		case "hamburg":
			GetComponent<SpriteRenderer> ().sprite = hamburg;
			break;
		case "gratin":
			GetComponent<SpriteRenderer> ().sprite = gratin;
			break;
		case "naporitan":
			GetComponent<SpriteRenderer> ().sprite = naporitan;
			break;
		case "hotcake":
			GetComponent<SpriteRenderer> ().sprite = hotcake;
			break;
		case "shortcake":
			GetComponent<SpriteRenderer> ().sprite = shortcake;
			break;
		case "creamsoda":
			GetComponent<SpriteRenderer> ().sprite = creamsoda;
			break;
		case "coffee":
			GetComponent<SpriteRenderer> ().sprite = coffee;
			break;
		case "steak":
			GetComponent<SpriteRenderer> ().sprite = steak;
			break;
		case "pizza":
			GetComponent<SpriteRenderer> ().sprite = pizza;
			break;
		case "fishpie":
			GetComponent<SpriteRenderer> ().sprite = fishpie;
			break;
		case "beefstroganoff":
			GetComponent<SpriteRenderer> ().sprite = beefstroganoff;
			break;
		case "pudding":
			GetComponent<SpriteRenderer> ().sprite = pudding;
			break;
		case "chocopafe":
			GetComponent<SpriteRenderer> ().sprite = chocopafe;
			break;
		case "wine":
			GetComponent<SpriteRenderer> ().sprite = wine;
			break;
		case "beer":
			GetComponent<SpriteRenderer> ().sprite = beer;
			break;
		}
		GetComponent<Renderer> ().enabled = true;
		// Invoke finds the method by its name string, so renaming eating without updating this
		// string stops the animation from starting.
		Invoke ("eating", 0.7f);
	}
	void eating(){
		GetComponent<Animator> ().enabled = true;
		// Each state name is the dish key prefixed with killhim_eat_. For example, menu "pizza"
		// plays killhim_eat_pizza. Adding a dish needs a case here, a case in eat, a sprite field
		// and a matching Animator state.
		switch (menu) {
		case "omelet":
			anim.Play ("killhim_eat_omelet");
			break;
		case "hamburg":
			anim.Play ("killhim_eat_hamburg");
			break;
		case "gratin":
			anim.Play ("killhim_eat_gratin");
			break;
		case "naporitan":
			anim.Play ("killhim_eat_naporitan");
			break;
		case "hotcake":
			anim.Play ("killhim_eat_hotcake");
			break;
		case "shortcake":
			anim.Play ("killhim_eat_shortcake");
			break;
		case "creamsoda":
			anim.Play ("killhim_eat_creamsoda");
			break;
		case "coffee":
			anim.Play ("killhim_eat_coffee");
			break;
		case "steak":
			anim.Play ("killhim_eat_steak");
			break;
		case "pizza":
			anim.Play ("killhim_eat_pizza");
			break;
		case "fishpie":
			anim.Play ("killhim_eat_fishpie");
			break;
		case "beefstroganoff":
			anim.Play ("killhim_eat_beefstroganoff");
			break;
		case "pudding":
			anim.Play ("killhim_eat_pudding");
			break;
		case "chocopafe":
			anim.Play ("killhim_eat_chocopafe");
			break;
		case "wine":
			anim.Play ("killhim_eat_wine");
			break;
		case "beer":
			anim.Play ("killhim_eat_beer");
			break;
		}
	}
}
