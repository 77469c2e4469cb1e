/*
 * Plays the opening. Awake locks input, resets Manager to new-game values and marks data "nodata".
 * Three seconds later, opening starts the FadeIN tween, and 1.2 s after that, room sets killhim to
 * "opening" and loads room-day.
 */
using UnityEngine;

//オープニングのシーン (first / load_first / hajimekara_yes が読み込む "OP")
public class OP : MonoBehaviour {

	void Awake () {
		//最初は動かさないように
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		//フェードアウト
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		//はじめから (どの道から来ても)
		GameObject.Find("Manager").GetComponent<Manager>().NewGame();
		// This must follow NewGame, which empties data.
		GameObject.Find("Manager").GetComponent<Manager>().data = "nodata";
		Invoke("opening",3f);
	}

	//オープニングが終わったら
	void opening () {
		//フェードイン
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke("room",1.2f);
	}

	void room () {
		//Room_day が電話の前に置く
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "opening";
		Application.LoadLevel("room-day");
	}
}
