/*
 * Sets up and drives a toggle button for the current scene's move map. Awake reads Manager.scene,
 * activates the matching map object, stores it in move_map, and picks up to three scene objects
 * along with their normal sprite sorting orders. MoveMap flips switch_ and broadcasts OPEN or
 * CLOSE to move_map. CLOSE always forces the closed state. Every frame, Update does three things:
 * it lets the collider receive clicks only while Manager.menu is true, it closes the map if
 * Manager.killhim leaves a fixed set of names, and it swaps the sprite and sorting orders to match
 * switch_.
 */
using UnityEngine;

public class shoe : MonoBehaviour
{
        /// <summary>
        /// Only used in OnMouseEnter: in "android" mode its pointer component's pointed flag is set
        /// to true.
        /// </summary>
        public GameObject    pointer;
        /// <summary>
        /// Awake replaces this with the scene object it activates. If Manager.scene matches no
        /// case, the Inspector value is kept. OPEN and CLOSE are broadcast to this object and all
        /// its children.
        /// </summary>
        public GameObject    move_map;
        public GameObject    room_day;
        public GameObject    room_night;
        public GameObject    balcony_day;
        public GameObject    balcony_night;
        public GameObject    town_day;
        public GameObject    town_night;
        public GameObject    station_day;
        public GameObject    station_night;
        public GameObject    port_day;
        public GameObject    port_night;
        public GameObject    bakery;

	/// <summary>
	/// True while the map is open. MoveMap toggles it, while CLOSE and Update's automatic close
	/// clear it. Update reads it every frame to choose the sprite and sorting orders.
	/// </summary>
	public bool            switch_ =false;

	/// <summary>
	/// Each layer value is the sorting order its object gets back while the map is closed. While
	/// the map is open, all three objects are set to 6.
	/// </summary>
	public int             mob1_layer;
	public GameObject      mob1;
	public int             mob2_layer;
	public GameObject      mob2;
	public int             mob3_layer;
	public GameObject      mob3;
	public GameObject      hide;

	public Texture2D     cursorTexture;

	public Sprite shoe_;
	public Sprite shoe2;

        /// <summary>
        /// Update reads mob1–mob3 every frame, so each scene case assigns all three slots. Slots
        /// with nothing to raise get the object named mob_null with order 0.
        /// </summary>
        void Awake () {

	// The match is an exact, case-sensitive string compare. Exactly one map object is activated;
	// the others are left in whatever state they already have.
	switch (GameObject.Find("Manager").GetComponent<Manager> ().scene) {

	case "room-day" :
	        room_day.SetActive(true);
		move_map = room_day;
	
		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "room-night" :
	        room_night.SetActive(true);
		move_map = room_night;

		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "balcony-day" :
	        balcony_day.SetActive(true);
		move_map = balcony_day;

		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "balcony-night" :
	        balcony_night.SetActive(true);
		move_map = balcony_night;

		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	// Only one slot is used here: boy is restored to order 3 when the map closes.
	case "town-day" :
                town_day.SetActive(true);
                move_map = town_day;
	
		mob1 = GameObject.Find("boy");
		mob1_layer = 3;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "town-night" :
	        town_night.SetActive(true);
		move_map = town_night;

		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	// Example: opening the map here puts girl, check and taxi at order 6, and closing it restores
	// them to 1, 1 and 4.
	case "station-day" :
                station_day.SetActive(true);
                move_map = station_day;
	
		mob1 = GameObject.Find("girl");
		mob1_layer = 1;
		mob2 = GameObject.Find("check");
		mob2_layer = 1;
		mob3 = GameObject.Find("taxi");
		mob3_layer = 4;
		break;

	case "station-night" :
	        station_night.SetActive(true);
		move_map = station_night;

		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "port-day" :
                port_day.SetActive(true);
                move_map = port_day;
	
		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "port-night" :
                port_night.SetActive(true);
                move_map = port_night;
	
		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

	case "bakery" :
	        bakery.SetActive(true);
		move_map = bakery;

		// The guest number puts exactly one object, in its own slot, at order 4 and fills the
		// other two slots with mob_null. Any value other than 1, 2 or 3 leaves all three slots
		// unassigned.
		switch (GameObject.Find("Manager").GetComponent<Manager> ().bakery_guest) {
		case 1:
		mob1 = GameObject.Find("obasan1");
		mob1_layer = 4;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

		case 2:
		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("obasan2");
		mob2_layer = 4;
		mob3 = GameObject.Find("mob_null");
		mob3_layer = 0;
		break;

		case 3:
		mob1 = GameObject.Find("mob_null");
		mob1_layer = 0;
		mob2 = GameObject.Find("mob_null");
		mob2_layer = 0;
		mob3 = GameObject.Find("student");
		mob3_layer = 4;
		break;
		}

		break;


	}
	}

	void Update () {
		// This ties clicks on this object (which reach MoveMap through other components) to
		// Manager.menu. The else-if condition is simply the negation, so it acts as a plain else.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().menu) {
			GetComponent<PolygonCollider2D> ().enabled = true;
		} else if (!GameObject.Find ("Manager").GetComponent<Manager> ().menu) {
			GetComponent<PolygonCollider2D> ().enabled = false;
		}

		// While the map is open, any killhim value outside this list closes it with a sound and a
		// CLOSE broadcast. Because switch_ is cleared at the same time, this fires once, not every
		// frame. Values in the list keep the map open.
		if (GameObject.Find("Manager").GetComponent<Manager>().killhim != "room" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bakery" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "restrant" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "point" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "boy" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "right" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "left" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bed" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "switch" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "tel" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "balcony" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "entrance" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bal_center" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bal_left" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bal_right" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "flowershop" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "check" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "taxi" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "manhole" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "station_left" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "poster" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "are" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "woman" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "port_right" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "bakery_entrance" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "counter" && GameObject.Find("Manager").GetComponent<Manager>().killhim != "guest" && switch_ == true) {
		    switch_ = false; GetComponent<AudioSource>().Play(); move_map.BroadcastMessage ("CLOSE");
		}

		// Order 6 draws the three objects above anything with a lower order in the same sorting
		// layer while the map is open.
		if (switch_ == true) {
			GetComponent <SpriteRenderer>().sprite = shoe2;

			mob1.GetComponent<SpriteRenderer>().sortingOrder = 6;

			mob2.GetComponent<SpriteRenderer>().sortingOrder = 6;

			mob3.GetComponent<SpriteRenderer>().sortingOrder = 6;
		}

		// Runs in the same frame as an automatic close, so the restored orders appear right away.
		if (switch_ == false) {
			GetComponent <SpriteRenderer>().sprite = shoe_;
			mob1.GetComponent<SpriteRenderer>().sortingOrder = mob1_layer;
			mob2.GetComponent<SpriteRenderer>().sortingOrder = mob2_layer;
			mob3.GetComponent<SpriteRenderer>().sortingOrder = mob3_layer;
		}
	}

	/// <summary>
	/// Unlike MoveMap and the automatic close, this plays no sound. It broadcasts CLOSE even when
	/// the map is already closed.
	/// </summary>
	void CLOSE () {
	switch_ = false; move_map.BroadcastMessage ("CLOSE");
        }

        /// <summary>
        /// Plays the sound on every call, whichever way the map toggles. Example: closed becomes
        /// switch_ = true and OPEN is broadcast; calling again gives false and CLOSE.
        /// </summary>
        void MoveMap () { GetComponent<AudioSource>().Play();

	if (switch_ == false) { switch_ = true; move_map.BroadcastMessage("OPEN"); } else if (switch_ == true) { switch_ = false; move_map.BroadcastMessage ("CLOSE"); }
        }

	/// <summary>
	/// The hotspot (12, 8) is in pixels from the texture's top-left corner. In android mode,
	/// pointed is set only if a touch or left button is held at the moment the pointer enters.
	/// </summary>
	void OnMouseEnter(){ Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
		if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") {
			if (Input.touchCount > 0 || Input.GetMouseButton(0)){ pointer.GetComponent<pointer>().pointed = true;}
		}
	}

	/// <summary>
	/// A null texture with a zero hotspot restores the system cursor.
	/// </summary>
	void OnMouseExit() {	Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
	}
}
