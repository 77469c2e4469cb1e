using UnityEngine;

//ゲームの状態 (シーンをまたいで1つだけ)
public class Manager : MonoBehaviour {
	//killhimの位置・動き
	public string killhim = "start";
	public string item = "";
	public string mode = "pc";
	//""=タイトル "nodata"=はじめから "save1"~"save3"
	public string data = "";
	public string ghost = "";
	public string time = "day";
	public string switch_ = "on";
	public string in_out = "in";
	public string scene = "";
	public string ghost_posi = "";
	//バッグ
	public string item1 = "", item2 = "", item3 = "", item4 = "", item5 = "", item6 = "", item7 = "", item8 = "", item9 = "", item10 = "", item11 = "", item12 = "", item13 = "", item14 = "", item15 = "", item16 = "", item17 = "", item18 = "", item19 = "";

	public bool clickable;
	public bool menu;
	public bool flag_bool1;
	public bool flag_bool2;
	//体験版
	public bool trial = true;
	public bool check_awake;

	public int restrant_menu = 1;
	//文字の速さ
	public int speed = 5;
	public int money = 1000;
	public int story = 1;
	public int item_int;
	public int part_time_lv = 1;
	public int taxi_likable;
	public int table1 = 1, table2 = 2, table3 = 3;
	public int homeless_stomach;
	public int boy_stomach;
	public int bakery_guest = 1;
	public int flag_int1;
	public int volume = 5;
	public int day = 1;
	public int flowermenu1 = 1, flowermenu2 = 1, flowermenu3 = 1, flowermenu4 = 1;
	public int guest_menu1 = 1, guest_menu2 = 1, guest_menu3 = 1, guest_menu4 = 1, guest_menu5 = 1, guest_menu6 = 1;
	//パン
	public int anpan, sandwitch, hotdog, crowassan, chococorone;
	//花
	public int margaret_white, margaret_pink, rose_red, rose_white, tulip_red, tulip_yellow, carnation_red, carnation_pink, lily, marigold, dahlia_pink, dahlia_white, rosemary, anemone_blue, anemone_red, anemone_purple;
	//花束
	public int margaret_bouquet_white, margaret_bouquet_pink, margaret_bouquet_whitepink, tulip_bouquet_red, tulip_bouquet_yellow, tulip_bouquet_redyellow, rose_bouquet_red, rose_bouquet_white, rose_bouquet_redwhite, carnation_bouquet_red, carnation_bouquet_pink, carnation_bouquet_redpink, marigold_bouquet, lily_bouquet, rosemary_bouquet, dahlia_bouquet_pink, dahlia_bouquet_white, dahlia_bouquet_pinkwhite, anemone_bouquet_blue, anemone_bouquet_red, anemone_bouquet_purple, anemone_bouquet_bluered, anemone_bouquet_redpurple, anemone_bouquet_bluepurple, anemone_bouquet_blueredpurple;

	static Manager instance;

	void Awake () {
		//タイトルがもう1つ連れてきたら消える
		if (instance != null && instance != this) {
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
	}
}
