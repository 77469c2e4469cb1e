/*
 * Drives a sprite through an endless random cycle of arriving, staying and leaving. Awake picks a
 * starting state, Start applies it and hands off through random_ and random_2. After that,
 * train_in, train_wait and train_out each schedule exactly one successor with Invoke for every
 * value from 1 to 5, so the chain never stops. The shared random_int chooses both the next step
 * and its delay in seconds, and each handler reads it before redrawing it. The now field holds the
 * last shown state, so train_wait knows which way to switch.
 */
using UnityEngine;

public class train : MonoBehaviour {
	private Animator anim;
	public int random_int;
	public string now;
	public Sprite train_;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		GetComponent<Animator>().enabled = false;
		// Random.Range with ints excludes the upper bound, so this yields only 1 or 2: start shown
		// or start hidden.
		random_int = Random.Range(1,3);
	}

	void Start () {
		if(random_int == 1){
			GetComponent<SpriteRenderer>().sprite = train_;
			now = "in";
		}else if(random_int == 2){
			GetComponent<SpriteRenderer>().sprite = null;
			now = "out";
		}
		this.SendMessage("random_");
	}

	void random_ () {
		//1~5の乱数
		random_int = Random.Range(1,6);
		this.SendMessage("random_2");
	}
	
	void random_2 () {
		// random_int is not redrawn here, so the handler that fires sees the same value: for 1,
		// train_in runs after 100 s and, still reading 1, schedules train_wait after another 100
		// s.
		switch(random_int){
		case 1:
			Invoke("train_in",100);
			break;
		case 2:
			Invoke("train_out",100);
			break;
		case 3:
			Invoke("train_wait",100);
			break;
		case 4:
			Invoke("train_wait",500);
			break;
		case 5:
			Invoke("train_wait",800);
			break;
		}
	}
	
	void train_in () {
		now = "in";
		GetComponent<Animator>().enabled = true;
		anim.Play("train_in");
		switch(random_int){
		case 1:
			Invoke("train_wait",100);
			random_int = Random.Range(1,6);
			break;
		case 2:
			Invoke("train_wait",300);
			random_int = Random.Range(1,6);
			break;
		case 3:
			Invoke("train_wait",500);
			random_int = Random.Range(1,6);
			break;
		case 4:
			Invoke("train_wait",500);
			random_int = Random.Range(1,6);
			break;
		case 5:
			Invoke("train_out",500);
			random_int = Random.Range(1,6);
			break;
		}
	}
	
	void train_wait () {
		switch(random_int){
		case 1:
			Invoke("train_wait",500);
			random_int = Random.Range(1,6);
			break;
		case 2:
			Invoke("train_wait",1000);
			random_int = Random.Range(1,6);
			break;
		case 3:
			if(now == "in"){
				Invoke("train_out",500);
				random_int = Random.Range(1,6);
			}else{
				Invoke("train_in",500);
				random_int = Random.Range(1,6);
			}
			break;
		case 4:
			if(now == "in"){
				Invoke("train_out",800);
				random_int = Random.Range(1,6);
			}else{
				Invoke("train_in",800);
				random_int = Random.Range(1,6);
			}
			break;
		case 5:
			if(now == "in"){
				Invoke("train_out",1000);
				random_int = Random.Range(1,6);
			}else{
				Invoke("train_in",1000);
				random_int = Random.Range(1,6);
			}
			break;
		}
	}
	
	void train_out () {
		now = "out";
		GetComponent<Animator>().enabled = true;
		anim.Play("train_out");
		switch(random_int){
		case 1:
			Invoke("train_wait",100);
			random_int = Random.Range(1,6);
			break;
		case 2:
			Invoke("train_wait",300);
			random_int = Random.Range(1,6);
			break;
		case 3:
			Invoke("train_wait",500);
			random_int = Random.Range(1,6);
			break;
		case 4:
			Invoke("train_in",500);
			random_int = Random.Range(1,6);
			break;
		case 5:
			Invoke("train_in",500);
			random_int = Random.Range(1,6);
			break;
		}
	}
}
