/*
 * On either move message the chip shows its renderer and plays the animator state named like the
 * message; invisible only hides the renderer.
 */
using UnityEngine;

//パン屋のチップ (to_counter と to_guest が動かす)
public class bakery_chip : MonoBehaviour {

	//お客さんからカウンターへ
	void guest_to_counter(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().Play("guest_to_counter");
	}

	//カウンターからお客さんへ
	void counter_to_guest(){
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().Play("counter_to_guest");
	}

	void invisible(){
		GetComponent<Renderer>().enabled = false;
	}
}
