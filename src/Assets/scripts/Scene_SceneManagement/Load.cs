/*
 * Sets up the load screen when it wakes. It locks clicks through Manager.clickable, shows the
 * FadeOUT sprite and starts its tween, and switches FadeIN off. Invoke unlocks clicks 1.2 seconds
 * later. In android mode it scales the three window2 objects and the three delete window2 objects
 * by 1.5 and moves them to fixed positions.
 */
using UnityEngine;

public class Load : MonoBehaviour {

	public GameObject window2_1;
	public GameObject window2_2;
	public GameObject window2_3;
	public GameObject delete1_window2;
	public GameObject delete2_window2;
	public GameObject delete3_window2;

	void Awake()
	{
		// close_load and the delete_save buttons read this flag every frame, so none of them
		// respond during the fade.
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;

		GameObject.Find ("FadeOUT").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("FadeOUT").GetComponent<TweenAlphaSprite> ().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = false;

		// Invoke calls clickable by its name, so renaming that method stops the unlock. close_load
		// waits the same 1.2 seconds.
		Invoke ("clickable",1.2f);

		// Slot 1's window and delete window go to y -0.84, while slots 2 and 3 share y -0.95.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().mode == "android") {
			window2_1.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			window2_1.transform.localPosition = new Vector3 (0.81f, -0.84f, 1f);
			window2_2.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			window2_2.transform.localPosition = new Vector3 (0.81f, -0.95f, 1f);
			window2_3.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			window2_3.transform.localPosition = new Vector3 (0.81f, -0.95f, 1f);
			delete1_window2.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			delete1_window2.transform.localPosition = new Vector3 (0.81f, -0.84f, 1f);
			delete2_window2.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			delete2_window2.transform.localPosition = new Vector3 (0.81f, -0.95f, 1f);
			delete3_window2.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
			delete3_window2.transform.localPosition = new Vector3 (0.81f, -0.95f, 1f);
		}
	}

	/// <summary>
	/// This is the only place in this script that sets the flag back to true.
	/// </summary>
	void clickable()
	{
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
	}
}
