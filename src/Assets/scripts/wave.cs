/*
 * Makes a wave sprite blink at random: it is shown with a clip picked by wave_, then hidden, again
 * and again. Start reads Manager.time once and picks either the day pair or the night pair,
 * Play_d/Stop_d or Play_n/Stop_n. Each method of a pair schedules the other with Invoke, so the
 * loop runs for the object's lifetime. If time is neither value, nothing is scheduled and the
 * sprite keeps the "stop" state set in Awake.
 */
using UnityEngine;

public class wave : MonoBehaviour {

	public int wave_;
	private Animator anim ;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		anim.Play ("stop");
	}
	
	void Start () {
		if(GameObject.Find ("Manager").GetComponent<Manager> ().time == "day"){
			// The integer Random.Range excludes its upper bound, so this draws 1 to 6: half the
			// waves start visible and half start hidden, each after 0.2 to 1 s.
			switch(Random.Range(1,7)){
			case 1:
				Invoke ("Play_d",0.2f);
				break;
			case 2:
				Invoke ("Play_d",0.8f);
				break;
			case 3:
				Invoke ("Play_d",1f);
				break;
			case 4:
				Invoke ("Stop_d",0.3f);
				break;
			case 5:
				Invoke ("Stop_d",0.8f);
				break;
			case 6:
				Invoke ("Stop_d",1f);
				break;
			}
		}
		if(GameObject.Find ("Manager").GetComponent<Manager> ().time == "night"){
			switch(Random.Range(1,7)){
			case 1:
				Invoke ("Play_n",0.2f);
				break;
			case 2:
				Invoke ("Play_n",0.8f);
				break;
			case 3:
				Invoke ("Play_n",1f);
				break;
			case 4:
				Invoke ("Stop_n",0.3f);
				break;
			case 5:
				Invoke ("Stop_n",0.8f);
				break;
			case 6:
				Invoke ("Stop_n",1f);
				break;
			}
		}
	}

	void Play_d(){
		GetComponent<Renderer> ().enabled = true;
		// Only wave_ values 1 and 2 choose a clip; any other value leaves the animator in its
		// current state.
		switch(wave_){
		case 1:
			anim.Play ("wave1_d_1");
			break;
		case 2:
			anim.Play ("wave2_d_1");
			break;
		}
		// The wave stays visible for 0.2, 0.5 or 1 s, each equally likely.
		switch(Random.Range(1,4)){
		case 1:
			Invoke ("Stop_d",0.2f);
			break;
		case 2:
			Invoke ("Stop_d",0.5f);
			break;
		case 3:
			Invoke ("Stop_d",1f);
			break;
		}
	}

	void Stop_d(){
		GetComponent<Renderer> ().enabled = false;
		anim.Play ("stop");
		// The wave stays hidden for 1, 3 or 5 s before it shows again.
		switch(Random.Range(1,4)){
		case 1:
			Invoke ("Play_d",1f);
			break;
		case 2:
			Invoke ("Play_d",3f);
			break;
		case 3:
			Invoke ("Play_d",5f);
			break;
		}
	}

	void Play_n(){
		GetComponent<Renderer> ().enabled = true;
		if(wave_ == 1){
		switch(Random.Range(1,4)){
			case 1:
				anim.Play ("wave1_n_1");
				break;
			case 2:
				anim.Play ("wave1_n_1");
				break;
			case 3:
				anim.Play ("wave1_n_1");
				break;
			}
		}
		if(wave_ == 2){
		switch(Random.Range(1,4)){
			case 1:
				anim.Play ("wave2_n_1");
				break;
			case 2:
				anim.Play ("wave2_n_1");
				break;
			case 3:
				anim.Play ("wave2_n_1");
				break;
			}
		}
		switch(Random.Range(1,4)){
		case 1:
			Invoke ("Stop_n",0.2f);
			break;
		case 2:
			Invoke ("Stop_n",0.5f);
			break;
		case 3:
			Invoke ("Stop_n",1f);
			break;
		}
	}

	void Stop_n(){
		GetComponent<Renderer> ().enabled = false;
		anim.Play ("stop");
		switch(Random.Range(1,4)){
		case 1:
			Invoke ("Play_n",1f);
			break;
		case 2:
			Invoke ("Play_n",3f);
			break;
		case 3:
			Invoke ("Play_n",5f);
			break;
		}
	}
}
