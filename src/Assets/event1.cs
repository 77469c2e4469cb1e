/*
 * Runs a timed cutscene as a chain of numbered steps, most of which schedule the next step with
 * Invoke after a fixed delay in seconds. Awake locks Manager's menu and clicks, shows FadeOUT and
 * sets table1 to table3, then starts the chain at event1_1. The chain pauses whenever a step sends
 * open to ossan_text or tel_text. event1_3, event1_6, event1_10, event1_14, event1_22, event1_26
 * and event1_29 are not scheduled here and are reached from other objects; event1_26, for example,
 * comes from event1_tel's click. The steps swap sprites, sorting orders, animators and fades, and
 * event1_30 records progress in Manager before loading room-night.
 */
using UnityEngine;

public class event1 : MonoBehaviour {
	public GameObject killhim;
	public GameObject ossan;
	public GameObject tsubo;
	public GameObject camera;
	public GameObject camera_android;
	public Sprite killhim_sit;
	public Sprite killhim_sit2;
	public Sprite ossan_;
	public Sprite ossan_sit;
	public Sprite ossan_sit2;
	public GameObject ossan_text;
	public Sprite Restrant_night;
	public Sprite black;
	public Sprite killhim_;
	public Sprite killhim_n;
	public GameObject ghost;
	public GameObject Restrant;
	public GameObject Room;
	public GameObject tel;
	public GameObject killhim_tel;
	public GameObject tel_text;

	private Animator anim;
	private Animator killhim_anim;
	private Animator ossan_anim;
	private Animator tel_anim;
	private Animator killhim_tel_anim;

	/// <summary>
	/// Animators are cached once here for the later Play calls, and the chain starts after two
	/// seconds.
	/// </summary>
	void Awake () {
		anim = GetComponent ("Animator") as Animator;
		GameObject.Find ("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = false;
		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("Manager").GetComponent<Manager>().table1 = 1;
		GameObject.Find ("Manager").GetComponent<Manager>().table2 = 2;
		GameObject.Find ("Manager").GetComponent<Manager>().table3 = 3;
		killhim_anim = killhim.GetComponent ("Animator") as Animator;
		ossan_anim = ossan.GetComponent ("Animator") as Animator;
		tel_anim = tel.GetComponent ("Animator") as Animator;
		killhim_tel_anim = killhim_tel.GetComponent ("Animator") as Animator;
		Invoke ("event1_1", 2f);
	}

	void event1_1() {
		ossan.GetComponent<Animator> ().enabled = true;
		Invoke ("event1_2", 2.2f);
	}

	void event1_2() {
		ossan_text.SendMessage ("open");
	}

	/// <summary>
	/// The Animator stays off for 0.3 seconds. event1_4 then turns it back on, plays ossan_sit1,
	/// and moves ossan to its seated position and sprite.
	/// </summary>
	void event1_3() {
		ossan.GetComponent<Animator> ().enabled = false;
		Invoke ("event1_4", 0.3f);
	}

	void event1_4() {
		ossan.GetComponent<Animator> ().enabled = true;
		ossan_anim.Play ("ossan_sit1");
		ossan.transform.localPosition = new Vector3 (0.444f, -0.459f, 0);
		ossan.GetComponent<SpriteRenderer> ().sprite = ossan_sit;
		Invoke ("event1_5", 1.2f);
	}

	/// <summary>
	/// With the Animator off, the sprite set in event1_4 is not driven by animation while the
	/// dialogue is open.
	/// </summary>
	void event1_5() {
		ossan.GetComponent<Animator> ().enabled = false;
		ossan_text.SendMessage ("open");
	}

	void event1_6() {
		Invoke ("event1_7", 0.5f);
	}

	void event1_7() {
		tsubo.GetComponent<SpriteRenderer> ().enabled = true;
		killhim.GetComponent<SpriteRenderer>().sprite = killhim_sit2;
		Invoke ("event1_8", 0.7f);
	}

	void event1_8() {
		killhim.GetComponent<SpriteRenderer>().sprite = killhim_sit;
		Invoke ("event1_9", 1.5f);
	}

	void event1_9() {
		ossan_text.SendMessage ("open");
	}

	/// <summary>
	/// ossan is drawn at sorting order 5 with ossan_sit2 until event1_12, half a second into the
	/// quake, puts it back to 3 with ossan_sit.
	/// </summary>
	void event1_10() {
		ossan.GetComponent<SpriteRenderer> ().sortingOrder = 5;
		ossan.GetComponent<SpriteRenderer>().sprite = ossan_sit2;
		Invoke ("event1_11", 0.5f);
	}

	/// <summary>
	/// Both follow-ups are scheduled from this moment: event1_12 at 0.5 seconds and event1_13 at
	/// 3.2, so the quake lasts 3.2 seconds. Android mode uses camera_android and its quake_android
	/// flag, and event1_13 clears the same flag on the same branch.
	/// </summary>
	void event1_11() {
		if (GameObject.Find ("Manager").GetComponent<Manager>().mode != "android") {
			camera.GetComponent<Animator> ().SetBool ("quake", true);
		} else {
			camera_android.GetComponent<Animator> ().SetBool ("quake_android", true);
		}
		Invoke ("event1_12", 0.5f);
		Invoke ("event1_13", 3.2f);
	}

	void event1_12() {
		ossan.GetComponent<SpriteRenderer> ().sortingOrder = 3;
		ossan.GetComponent<SpriteRenderer>().sprite = ossan_sit;
	}

	void event1_13() {
		if (GameObject.Find ("Manager").GetComponent<Manager>().mode != "android") {
			camera.GetComponent<Animator> ().SetBool ("quake", false);
		} else {
			camera_android.GetComponent<Animator> ().SetBool ("quake_android", false);
		}
		ossan_text.SendMessage ("open");
	}

	void event1_14() {
		ossan.GetComponent<SpriteRenderer> ().sortingOrder = 5;
		ossan.GetComponent<SpriteRenderer>().sprite = ossan_sit2;
		Invoke ("event1_15", 0.3f);
	}

	/// <summary>
	/// Follows the same pattern as event1_11, with event1_16 at 0.5 seconds and event1_17 at 1.7
	/// seconds.
	/// </summary>
	void event1_15() {
		if (GameObject.Find ("Manager").GetComponent<Manager>().mode != "android") {
			camera.GetComponent<Animator> ().SetBool ("quake", true);
		} else {
			camera_android.GetComponent<Animator> ().SetBool ("quake_android", true);
		}
		Invoke ("event1_16", 0.5f);
		Invoke ("event1_17", 1.7f);
	}

	/// <summary>
	/// Order 10 puts killhim above the black sprite this object takes at order 7 in event1_17, as
	/// long as both share a sorting layer.
	/// </summary>
	void event1_16() {
		killhim.GetComponent<SpriteRenderer> ().sortingOrder = 10;
		killhim.transform.localPosition = new Vector3 (1.732f, -0.810f, 0);
		killhim.GetComponent<SpriteRenderer>().sprite = killhim_;
	}

	void event1_17() {
		if (GameObject.Find ("Manager").GetComponent<Manager>().mode != "android") {
			camera.GetComponent<Animator> ().SetBool ("quake", false);
		} else {
			camera_android.GetComponent<Animator> ().SetBool ("quake_android", false);
		}
		// This object becomes a black sprite at order 7, covering lower orders such as ossan at 3
		// or 5, while ghost is shown. event1_19 undoes all of this.
		GetComponent<SpriteRenderer> ().sortingOrder = 7;
		GetComponent<SpriteRenderer>().sprite = black;
		killhim.GetComponent<SpriteRenderer>().sprite = killhim_n;
		ghost.GetComponent<SpriteRenderer> ().enabled = true;
		Invoke ("event1_18", 1.2f);
	}

	void event1_18() {
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke ("event1_19", 3f);
	}

	/// <summary>
	/// Restores every sprite and order changed since event1_16, and turns FadeIN off again so
	/// event1_23 can reuse it.
	/// </summary>
	void event1_19() {
		ghost.GetComponent<SpriteRenderer>().enabled = false;
		GetComponent<SpriteRenderer> ().sortingOrder = 0;
		GetComponent<SpriteRenderer>().sprite = null;
		killhim.GetComponent<SpriteRenderer> ().sortingOrder = 6;
		killhim.GetComponent<SpriteRenderer>().sprite = killhim_;
		ossan.GetComponent<SpriteRenderer> ().sortingOrder = 3;
		ossan.GetComponent<SpriteRenderer>().sprite = ossan_sit;
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = false;
		Invoke ("event1_20", 1f);
	}

	void event1_20() {
		ossan.GetComponent<Animator> ().enabled = true;
		ossan_anim.Play ("ossan_sit2");
		ossan.GetComponent<SpriteRenderer>().sprite = ossan_;
		Invoke ("event1_21", 1f);
	}

	void event1_21() {
		ossan_text.SendMessage ("open");
		ossan.GetComponent<Animator> ().enabled = true;
		ossan_anim.Play ("ossan_jump");
	}

	void event1_22() {
		ossan_anim.Play ("ossan_left");
		Invoke ("event1_23", 2.2f);
	}

	void event1_23() {
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke ("event1_24", 2f);
	}

	/// <summary>
	/// Swaps the Restrant root for Room while FadeIN covers the screen, then fades back with
	/// FadeOUT while killhim walks in.
	/// </summary>
	void event1_24() {
		Restrant.SetActive (false);
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("FadeOUT").GetComponent<TweenAlphaSprite>().enabled = true;
		Room.SetActive (true);
		killhim.GetComponent<Animator> ().enabled = true;
		killhim_anim.Play ("killhim_into_room");
		Invoke ("event1_25", 2f);
	}

	void event1_25() {
		tel.SendMessage ("tel_se");
		tel.GetComponent<SpriteRenderer> ().enabled = true;
		tel.GetComponent<PolygonCollider2D> ().enabled = true;
		tel.GetComponent<Animator> ().enabled = true;
		tel_anim.Play ("tel_ring_n");
	}

	/// <summary>
	/// Disabling the collider stops further clicks on tel from sending this step again.
	/// </summary>
	void event1_26() {
		tel.GetComponent<PolygonCollider2D> ().enabled = false;
		killhim_anim.Play ("killhim_entrance_to_tel");
		Invoke ("event1_27", 1f);
	}

	/// <summary>
	/// Hides tel and killhim and shows killhim_tel in their place. Its talking animation starts at
	/// 0.8 seconds and tel_text opens at 1.5.
	/// </summary>
	void event1_27() {
		tel.SendMessage ("stop_se");
		tel.SendMessage ("cha_se");
		tel.GetComponent<SpriteRenderer> ().enabled = false;
		tel.GetComponent<Animator> ().enabled = false;
		killhim.GetComponent<SpriteRenderer> ().enabled = false;
		killhim_tel.GetComponent<SpriteRenderer> ().enabled = true;
		Invoke ("event1_27_1", 0.8f);
		Invoke ("event1_28", 1.5f);
	}

	void event1_27_1() {
		killhim_tel.GetComponent<Animator> ().enabled = true;
		killhim_tel_anim.Play ("killhim_teltalk_n");
	}

	void event1_28() {
		tel_text.SendMessage ("open");
	}

	/// <summary>
	/// Reverses the swap made in event1_27.
	/// </summary>
	void event1_29() {
		tel.SendMessage ("cha_se");
		killhim.GetComponent<SpriteRenderer> ().enabled = true;
		killhim_tel.GetComponent<SpriteRenderer> ().enabled = false;
		Invoke ("event1_30", 1f);
	}

	/// <summary>
	/// Writes story 2, the scene name, killhim tel and switch_ on to Manager before the room-night
	/// scene is loaded.
	/// </summary>
	void event1_30() {
		GameObject.Find ("Manager").GetComponent<Manager>().story = 2;
		GameObject.Find ("Manager").GetComponent<Manager>().scene = "room-night";
		GameObject.Find ("Manager").GetComponent<Manager>().killhim = "tel";
		GameObject.Find ("Manager").GetComponent<Manager>().switch_ = "on";
		Application.LoadLevel ("room-night");
	}
}
