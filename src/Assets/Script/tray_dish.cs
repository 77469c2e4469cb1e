/*
 * Shows the dish a waiter is carrying. MENU runs when called by message: it reads the tray name
 * from the part_time component and the facing from killhim_waiter, places the sprite on the side
 * the waiter faces, nudges it by a per-dish offset and swaps in the matching sprite before turning
 * the renderer on.
 */
using UnityEngine;

public class tray_dish : MonoBehaviour {

	public GameObject part_time;

	public GameObject killhim_waiter;

	public string tray;

	public string turn;

	public string dish;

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


	void Awake() {

		tray = string.Empty;

	}

	void MENU(){

		tray = part_time.GetComponent<part_time> ().tray;

		turn = killhim_waiter.GetComponent<killhim_waiter> ().turn;

		// The side is set from scratch on each call, so offsets from earlier calls do not pile up:
		// r puts it at x 0.42, l at -0.42, both at y -0.12. Any other turn keeps the last
		// position, and the offset below is added on top of it.
		if (turn == "r") {
			
			transform.localPosition = new Vector3 (0.42f, -0.12f, 0f);

		} else if (turn == "l") {
			
			transform.localPosition = new Vector3 (-0.42f, -0.12f, 0f);
			
		}

		// Translate moves along this transform's own axes; with no rotation or parent scale,
		// facing r with creamsoda ends at about (0.47, 0.02, 0).
		switch (tray) {

		case("omelet"):

			transform.Translate(0f, 0f, 0f);

			GetComponent<SpriteRenderer> ().sprite = omelet;

			break;

		case("hamburg"):

			transform.Translate(0f, 0f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = hamburg;
			
			break;

		case("gratin"):

			transform.Translate(0f, 0.02f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = gratin;
			
			break;

		case("naporitan"):

			transform.Translate(0f, 0f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = naporitan;
			
			break;

		case("hotcake"):

			transform.Translate(0f, 0.07f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = hotcake;
			
			break;

		case("shortcake"):
			
			transform.Translate(0f, 0.03f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = shortcake;
			
			break;

		case("creamsoda"):

			transform.Translate(0.05f, 0.14f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = creamsoda;
			
			break;

		case("coffee"):

			transform.Translate(0f, 0.01f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = coffee;
			
			break;

		case("steak"):

			transform.Translate(0f, 0.04f, 0f);

			GetComponent<SpriteRenderer> ().sprite = steak;

			break;

		case("pizza"):

			transform.Translate(0f, 0.06f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = pizza;
			
			break;

		case("fishpie"):

			transform.Translate(-0.01f, 0.08f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = fishpie;
			
			break;

		case("beefstroganoff"):

			transform.Translate(0f, 0.06f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = beefstroganoff;
			
			break;

		case("pudding"):

			transform.Translate(0f, 0.09f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = pudding;
			
			break;

		case("chocopafe"):

			transform.Translate(-0.01f, 0.19f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = chocopafe;
			
			break;

		case("wine"):

			transform.Translate(0.01f, 0.2f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = wine;
			
			break;

		case("beer"):

			transform.Translate(0.03f, 0.08f, 0f);
			
			GetComponent<SpriteRenderer> ().sprite = beer;
			
			break;

		default:
			// An unknown or empty tray clears the sprite, so the renderer enabled below shows
			// nothing.
			GetComponent<SpriteRenderer>().sprite = null;
			break;

		}

		GetComponent<Renderer> ().enabled = true;

	}
		
}
