/*
 * When an option panel wakes, it locks clicks, shows and starts the FadeOUT tween, hides FadeIN,
 * and schedules clickable to unlock clicks after 1.2 seconds. It destroys itself when its mode is
 * "android" and the Manager's is "pc", or the reverse; any other pair keeps it.
 */
using UnityEngine;

public class Option : MonoBehaviour {
	
	public GameObject BGM;
	
	public string mode;
	
	
	
	void Awake () {
		
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeOUT").GetComponent<TweenAlphaSprite>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = false;
		
		Invoke("clickable",1.2f);
		
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "pc" && mode == "android"){
			
			Destroy(this.gameObject);
			
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && mode == "pc"){
			
			Destroy(this.gameObject);
			
		}
		
	}
	
	void clickable () {
		
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		
	}
	
}
