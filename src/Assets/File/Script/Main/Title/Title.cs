/*
 * Prepares the title screen: it clears the Manager's menu and clickable flags, shows the fade-out
 * overlay and picks the trial or full title sprite from Manager.trial.
 */
using UnityEngine;

public class Title : MonoBehaviour {
	public GameObject first;
	public GameObject continue_;
	public GameObject option;
	public Sprite title;
	public Sprite title_trial;

	void Awake () {
		GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
		GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		// The buttons switch off their own colliders in Awake, and clickable turns them back on
		// after 1.2 seconds, so earlier clicks are ignored.
		Invoke("clickable",1.2f);
		//体験版
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().trial){
			GetComponent<SpriteRenderer>().sprite = title_trial;
		}else{
			GetComponent<SpriteRenderer>().sprite = title;
		}
	}

	void clickable () {
		first.GetComponent<BoxCollider2D>().enabled = true;
		continue_.GetComponent<BoxCollider2D>().enabled = true;
		option.GetComponent<BoxCollider2D>().enabled = true;
	}
}
