/*
 * Drives one seat's bubble. call shows it whenever the seat has an order, while popup_menu and
 * miss show it only when the Manager's killhim value names this seat, and hide it after time
 * seconds through end. show keeps the mode and plays the animator state of that name. end gives
 * clicks back, except when an order bubble closes in the tutorial's second turn, where it hands on
 * to the tutorial instead.
 */
using UnityEngine;

//お客さんのリアクション (ふきだし)。席ごとに1つ、killhim_waiter の reaction の子。
//"call" は注文をまっている席、"popup_menu" と "miss" は killhim が立っている席 (Manager.killhim) だけが反応する。
public class part_time_reaction : MonoBehaviour {
	//この席 ("1a" ~ "4b")
	public string table;
	//"call" "pop" "miss" ""
	public string mode = "";
	//ふきだしを出しておく時間
	public float time = 1f;
	public GameObject part_time;
	//チュートリアルのときだけ
	public GameObject tutorial;

	void Awake () {
		GetComponent<Renderer>().enabled = false;
	}

	//呼ばれた
	void call () {
		// An empty menu, which is also what a table value outside 1a to 4b gives, means no order
		// and so no bubble.
		if (menu() != "") {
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

	//この席の注文
	string menu () {
		switch (table) {
		case "1a": return part_time.GetComponent<part_time>().table1a_menu;
		case "1b": return part_time.GetComponent<part_time>().table1b_menu;
		case "2a": return part_time.GetComponent<part_time>().table2a_menu;
		case "2b": return part_time.GetComponent<part_time>().table2b_menu;
		case "3a": return part_time.GetComponent<part_time>().table3a_menu;
		case "3b": return part_time.GetComponent<part_time>().table3b_menu;
		case "4a": return part_time.GetComponent<part_time>().table4a_menu;
		case "4b": return part_time.GetComponent<part_time>().table4b_menu;
		}
		return "";
	}

	void show (string mode_) {
		mode = mode_;
		GetComponent<Renderer>().enabled = true;
		GetComponent<Animator>().Play(mode_);
	}

	//リアクションがおわったら また動ける (チュートリアルでは注文をきいたら次へ)
	void end () {
		bool order = mode == "pop";
		mode = "";
		GetComponent<Renderer>().enabled = false;
		// The tutorial object is read only when the bubble was an order and part_time's tutorial
		// flag is on, so outside the tutorial it may stay unset.
		if (order && part_time.GetComponent<part_time>().tutorial && tutorial.GetComponent<part_time_tutorial>().turn == 2) {
			tutorial.SendMessage("tutorial3");
		} else {
			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
		}
	}
}
