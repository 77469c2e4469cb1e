/*
 * Steps through a chain of objects: Play sets start and, 0.03 seconds later, activates next and
 * sends it Play. Every Manager.speed from 1 to 10 uses the same delay, while other values schedule
 * nothing and end the chain here.
 */
using UnityEngine;

/*効果音：char0*/

public class text_se : MonoBehaviour {
	public GameObject next;
	public bool start;
	public AudioSource speed_0;

	void Awake () {
		//最初は動かさないように
		start = false;
	}

	void Play () {
		start = true;
		switch (GameObject.Find( "Manager" ).GetComponent<Manager>().speed) {
		case 1:
			//速度：遅い：音皆無
			Invoke("Next",0.03f);
			break;
		case 2:
			//速度：やや遅い：音皆無
			Invoke("Next",0.03f);
			break;
		case 3:
			//速度：遅い：音皆無
			Invoke("Next",0.03f);
			break;
		case 4:
			//速度：やや遅い：音皆無
			Invoke("Next",0.03f);
			break;
		case 5:
			//速度：普通：音皆無
			Invoke("Next",0.03f);
			break;
		case 6:
			//速度：普通：音皆無
			Invoke("Next",0.03f);
			break;
		case 7:
			//速度：やや速い：音皆無
			Invoke("Next",0.03f);
			break;
		case 8:
			//速度：やや速い：音皆無
			Invoke("Next",0.03f);
			break;
		case 9:
			//速度：速い：音皆無
			Invoke("Next",0.03f);
			break;
		case 10:
			//速度：速い：音皆無
			Invoke("Next",0.03f);
			break;
		}
	}

	void Stop () {
		start = false;
	}
	void Next () {
		next.SetActive (true);
		next.SendMessage("Play");
	}
	/// <summary>
	/// Plays the speed_0 source only when sent the speed0 message; Play does not call it.
	/// </summary>
	void speed0 () {
		speed_0.GetComponent<AudioSource>().Play();
	}
}
