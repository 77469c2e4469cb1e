/*
 * Opens the bakery scene: it locks the Manager's menu and clicks, loads the menu scene on top,
 * shows the FadeOUT sprite and names the scene bakery; clickable() unlocks both 1.2 s later.
 */
using UnityEngine;

//パン屋のシーン (to_bakery が読み込む "bakery")
public class Bakery : MonoBehaviour {

	void Awake () {
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;

		Application.LoadLevelAdditive("menu");
		Invoke("clickable",1.2f);

		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		//シーン名共有 (shoe の移動マップ)
		GameObject.Find("Manager").GetComponent<Manager>().scene = "bakery";
	}

	void clickable(){
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;
	}
}
