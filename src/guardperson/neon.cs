/*
 * Plays one of three animator states picked at random when it wakes, chosen by RorI, and then
 * calls itself again on a timer: every 25 seconds for "R" and every 40 for "I". Any other RorI
 * value plays nothing.
 */
using UnityEngine;

public class neon : MonoBehaviour {
	public string RorI;
	private Animator anim;

	void Awake () {
		anim = GetComponent("Animator") as Animator;
		
		if(RorI == "R"){
			SendMessage("random_R");
		}
		else if(RorI == "I"){
			SendMessage("random_I");
		}
	}
	
	void random_R(){
		// Random.Range with int arguments excludes the upper bound, so this picks 1, 2 or 3 with
		// equal chance.
		switch(Random.Range(1,4)){
			case 1:
				anim.Play ("r_1");
				break;
			case 2:
				anim.Play("r_2");
				break;
			case 3:
				anim.Play("r_3");
				break;
		}
		Invoke ("random_R",25f);
	}
	
	void random_I(){
		switch(Random.Range(1,4)){
			case 1:
				anim.Play ("i_1");
				break;
			case 2:
				anim.Play("i_2");
				break;
			case 3:
				anim.Play("i_3");
				break;
		}
		Invoke ("random_I",40f);
	}
}
