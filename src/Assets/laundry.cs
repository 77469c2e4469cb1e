/*
 * Plays one of five laundry animations chosen at random and reschedules itself with Invoke to pick
 * again every 20 seconds.
 */
using UnityEngine;

public class laundry : MonoBehaviour {

	private Animator anim;
	
	private void Awake () {
		anim = GetComponent ("Animator") as Animator ;
		this.SendMessage ("random_");
	}
	private void random_ () {
		// Range with int bounds excludes the upper one, so Rand is 1 to 5 and every case is
		// reachable.
		int Rand = UnityEngine.Random.Range (1,6);
		switch(Rand){
		case 1:
			anim.Play("laundry1");
			break;
		case 2:
			anim.Play("laundry2");
			break;
		case 3:
			anim.Play("laundry3");
			break;
		case 4:
			anim.Play("laundry4");
			break;
		case 5:
			anim.Play("laundry5");
			break;
		}
		this.Invoke("random_",20f);
	}
}
