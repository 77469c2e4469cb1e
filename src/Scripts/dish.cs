/*
 * Displays a food sprite chosen by the menu string. The renderer is hidden from Awake until on
 * picks the sprite for menu and makes it visible. The capitalized methods swap the sprite
 * directly, without changing visibility or position.
 */
using UnityEngine;

public class dish : MonoBehaviour {
	public string menu;

	public Sprite omelet;
	public Sprite hamburg;
	public Sprite gratin;
	public Sprite naporitan;
	public Sprite hotcake;
	public Sprite shortcake;
	public Sprite creamsoda;
	public Sprite coffee;

	void Awake () {
		GetComponent<Renderer>().enabled = false;
	}

	/// <summary>
	/// Assign menu before calling on, because the switch reads it only at this moment.
	/// </summary>
	void on () {
		switch(menu){
		case "omelet":
			GetComponent<SpriteRenderer>().sprite = omelet;
			break;
		case "hamburg":
			GetComponent<SpriteRenderer>().sprite = hamburg;
			break;
		case "gratin":
			GetComponent<SpriteRenderer>().sprite = gratin;
			break;
		case "naporitan":
			GetComponent<SpriteRenderer>().sprite = naporitan;
			break;
		case "hotcake":
			// Translate is relative and in local space, so each on call with "hotcake" lifts the
			// dish another 0.04 units; "creamsoda" does the same with 0.09.
			transform.Translate (0f, 0.04f, 0f);
			GetComponent<SpriteRenderer>().sprite = hotcake;
			break;
		case "shortcake":
			GetComponent<SpriteRenderer>().sprite = shortcake;
			break;
		case "creamsoda":
			transform.Translate (0f, 0.09f, 0f);
			GetComponent<SpriteRenderer>().sprite = creamsoda;
			break;
		case "coffee":
			GetComponent<SpriteRenderer>().sprite = coffee;
			break;
		}

		// Runs even when menu matches no case, which shows whatever sprite the SpriteRenderer
		// already holds.
		GetComponent<Renderer>().enabled = true;
	}

	void Omelet () {
		GetComponent<SpriteRenderer>().sprite = omelet;
	}

	void Hamburg () {
		GetComponent<SpriteRenderer>().sprite = hamburg;
	}

	void Gratin () {
		GetComponent<SpriteRenderer>().sprite = gratin;
	}

	void Naporitan () {
		GetComponent<SpriteRenderer>().sprite = naporitan;
	}

	void Hotcake () {
		GetComponent<SpriteRenderer>().sprite = hotcake;
	}

	void Shortcake () {
		GetComponent<SpriteRenderer>().sprite = shortcake;
	}

	void Creamsoda () {
		GetComponent<SpriteRenderer>().sprite = creamsoda;
	}

	void Coffee () {
		GetComponent<SpriteRenderer>().sprite = coffee;
	}
}
