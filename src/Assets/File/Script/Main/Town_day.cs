/*
 * Prepares the daytime town. Awake blocks clicks and the menu, adds the menu scene, shows the
 * fade-out overlay and records scene, time and in_out on Manager; clickable lifts the block 1.2
 * seconds later. When Start finds killhim set to "room_out", hotel_d is sent on, then off at 0.76
 * s, and killhim becomes "room" at 0.9 s.
 */
using UnityEngine;

public class Town_day : MonoBehaviour {
	public GameObject hotel_d;

	void Awake () {
		//最初は動かさないように
		GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
		GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
		//Menu読み込み
		Application.LoadLevelAdditive("menu");
		Invoke("clickable",1.2f);
		//フェードアウト
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		//シーン名共有
		GameObject.Find( "Manager" ).GetComponent<Manager>().scene = "town-day";
		//昼共有
		GameObject.Find( "Manager" ).GetComponent<Manager>().time = "day";
		//town由来共有
		GameObject.Find( "Manager" ).GetComponent<Manager>().in_out = "out";
	}

	void clickable () {
		GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = true;
		GameObject.Find( "Manager" ).GetComponent<Manager>().menu = true;
	}

	void Start () {
		//value使用@challange_night
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "room_out"){
			hotel_d.SendMessage("on");
			Invoke("room_out",0.9f);
			Invoke("hotel",0.76f);
		}
	}

	void room_out () {
		GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "room";
	}

	void hotel () {
		hotel_d.SendMessage("off");
	}
}
