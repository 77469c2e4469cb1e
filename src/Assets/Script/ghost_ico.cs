/*
 * Shows this icon each frame only when Manager.ghost matches the icon's position tag. The pairs
 * are boy to boy, counter to owner, guest to guest, flowershop to girl and taxi to taxi. manhole
 * matches homeless only while the homeless object's appear_ flag is set. In every other case the
 * renderer is turned off, so the icon follows Manager changes without any other call.
 */
using UnityEngine;

public class ghost_ico : MonoBehaviour {
	public string position;
	public GameObject motion;

	void Awake () {
		GetComponent<Renderer>().enabled = false;
	}

	void Update () {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "boy" && position == "boy") {
			GetComponent<Renderer> ().enabled = true;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "counter" && position == "owner") {
			GetComponent<Renderer> ().enabled = true;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "guest" && position == "guest") {
			// bakery_guest 1 to 3 picks one of three local positions. Other values keep the
			// current position but still show the icon.
			switch (GameObject.Find ("Manager").GetComponent<Manager> ().bakery_guest) {
			case 1:
				transform.localPosition = new Vector3 (-1.16f, 0.07f, 0.0f);
				break;
			case 2:
				transform.localPosition = new Vector3 (-1.21f, 0.48f, 0.0f);
				break;
			case 3:
				transform.localPosition = new Vector3 (-1.08f, -0.07f, 0.0f);
				break;
			}
			GetComponent<Renderer> ().enabled = true;
		}else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "flowershop" && position == "girl") {
			GetComponent<Renderer> ().enabled = true;
		}else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "taxi" && position == "taxi") {
			GetComponent<Renderer> ().enabled = true;
		} else if (GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "manhole" && position == "homeless" && GameObject.Find ("homeless").GetComponent<homeless> ().appear_) {
			GetComponent<Renderer> ().enabled = true;
		} else {
				GetComponent<Renderer> ().enabled = false;
		}
	}
}
