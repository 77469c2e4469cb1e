using UnityEngine;

//お客さんのリアクション (ふきだし)。席ごとに1つ、killhim_waiter の reaction の子。
//killhim_waiter が立っている席 (Manager.killhim) のものだけが反応する。
public class part_time_reaction : MonoBehaviour {
	//この席 ("1a" ~ "4b")
	public string table;
	//"call" "pop" "miss" ""
	public string mode = "";
	//ふきだしを出しておく時間
	public float time = 1f;

	void Awake () {
		GetComponent<Renderer>().enabled = false;
	}

	//呼ばれた
	void call () {
		if (here()) {
			show("call");
		}
	}

	//注文のメニューが出る
	void popup_menu () {
		if (here()) {
			show("pop");
			Invoke("end", time);
		}
	}

	//ちがう料理を持ってきた
	void miss () {
		if (here()) {
			show("miss");
			Invoke("end", time);
		}
	}

	bool here () {
		return table == GameObject.Find("Manager").GetComponent<Manager>().killhim;
	}

	void show (string mode_) {
		mode = mode_;
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().Play(mode_);
	}

	//リアクションがおわったら また動ける
	void end () {
		mode = "";
		GetComponent<Renderer>().enabled = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
	}
}
