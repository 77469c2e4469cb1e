using UnityEngine;

public class se : MonoBehaviour {
	public GameObject next;
	public GameObject se_;
	
	public bool start;
	
	void FixedUpdate () {
		// Mirrors the start flag from se_'s text_se each physics step; Next reads it.
		start = se_.GetComponent<text_se>().start;
	}
	void Play() {
		GetComponent<AudioSource>().Play();
		// Delay is 0.04 + 0.01 × speed seconds (speed 3 gives 0.07 s); speeds outside 1–10
		// schedule no Next, so the chain stops.
		switch (GameObject.Find("Manager").GetComponent<Manager>().speed) {
		case 1:
			Invoke ("Next",0.05f);
			break;
		case 2:
			Invoke ("Next",0.06f);
			break;
		case 3:
			Invoke ("Next",0.07f);
			break;
		case 4:
			Invoke ("Next",0.08f);
			break;
		case 5:
			Invoke ("Next",0.09f);
			break;
		case 6:
			Invoke ("Next",0.1f);
			break;
		case 7:
			Invoke ("Next",0.11f);
			break;
		case 8:
			Invoke ("Next",0.12f);
			break;
		case 9:
			Invoke ("Next",0.13f);
			break;
		case 10:
			Invoke ("Next",0.14f);
			break;
		}
	}

	/// <summary>
	/// Hides this object; when start is set, activates next and sends it Play, chaining sounds.
	/// </summary>
	void Next () {
		gameObject.SetActive(false);
		if(start) {
			next.SetActive(true);
			next.SendMessage("Play");
		}
	}
}
