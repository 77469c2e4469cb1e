/*
 * Holds the game state shared across scenes. Only the first instance survives, and it persists
 * through level loads. Other scripts find it by the object name Manager and read or write its
 * public fields directly. Its first Awake loads new-game values, and the opening calls NewGame
 * again, so every new game resets the same way.
 */
using UnityEngine;

//ゲームの状態 (シーンをまたいで1つだけ)
public class Manager : MonoBehaviour {
	//killhimの位置・動き
	public string killhim;
	/// <summary>
	/// The eat button appends this to "eat_" to build a killhim value.
	/// </summary>
	public string item;
	public string mode = "pc";
	//""=タイトル "nodata"=はじめから "save1"~"save3"
	public string data;
	public string ghost;
	public string time;
	public string switch_;
	public string in_out;
	public string scene;
	public string ghost_posi;
	//バッグ
	public string item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13, item14, item15, item16, item17, item18, item19;

	/// <summary>
	/// The opening sets this false and eat's end sets it true; NewGame clears it.
	/// </summary>
	public bool clickable;
	/// <summary>
	/// Follows the same pattern as clickable: false during the opening, restored by eat's end.
	/// </summary>
	public bool menu;
	public bool flag_bool1;
	public bool flag_bool2;
	//体験版
	public bool trial = true;
	public bool check_awake;

	public int restrant_menu;
	//文字の速さ
	public int speed = 5;
	public int money;
	/// <summary>
	/// The eat button checks for 5 at the manhole and moves it to 6; NewGame starts it at 1.
	/// </summary>
	public int story;
	public int item_int;
	public int part_time_lv;
	public int taxi_likable;
	public int table1, table2, table3;
	public int homeless_stomach;
	public int boy_stomach;
	public int bakery_guest;
	public int flag_int1;
	public int volume = 5;
	public int day;
	public int flowermenu1, flowermenu2, flowermenu3, flowermenu4;
	public int guest_menu1, guest_menu2, guest_menu3, guest_menu4, guest_menu5, guest_menu6;
	//パン
	public int anpan, sandwitch, hotdog, crowassan, chococorone;
	//花
	public int margaret_white, margaret_pink, rose_red, rose_white, tulip_red, tulip_yellow, carnation_red, carnation_pink, lily, marigold, dahlia_pink, dahlia_white, rosemary, anemone_blue, anemone_red, anemone_purple;
	//花束
	public int margaret_bouquet_white, margaret_bouquet_pink, margaret_bouquet_whitepink, tulip_bouquet_red, tulip_bouquet_yellow, tulip_bouquet_redyellow, rose_bouquet_red, rose_bouquet_white, rose_bouquet_redwhite, carnation_bouquet_red, carnation_bouquet_pink, carnation_bouquet_redpink, marigold_bouquet, lily_bouquet, rosemary_bouquet, dahlia_bouquet_pink, dahlia_bouquet_white, dahlia_bouquet_pinkwhite, anemone_bouquet_blue, anemone_bouquet_red, anemone_bouquet_purple, anemone_bouquet_bluered, anemone_bouquet_redpurple, anemone_bouquet_bluepurple, anemone_bouquet_blueredpurple;

	/// <summary>
	/// Holds the first Manager to wake; any later Manager that wakes destroys its own object.
	/// </summary>
	static Manager instance;

	void Awake () {
		//タイトルがもう1つ連れてきたら消える
		if (instance != null && instance != this) {
			Destroy(gameObject);
			// Returning here keeps a duplicate from running NewGame and wiping the live state.
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		// This gives the state its new-game values before any scene script reads them.
		NewGame();
	}

	//はじめからの値 (オプションの speed volume mode と trial はそのまま)
	public void NewGame () {
		killhim = "start";
		time = "day";
		switch_ = "on";
		in_out = "in";
		// This chained assignment empties every listed string, data included, so callers must set
		// data after calling NewGame.
		item = data = ghost = scene = ghost_posi = "";
		item1 = item2 = item3 = item4 = item5 = item6 = item7 = item8 = item9 = item10 = item11 = item12 = item13 = item14 = item15 = item16 = item17 = item18 = item19 = "";
		clickable = menu = flag_bool1 = flag_bool2 = check_awake = false;
		// A new game starts with 1000 money.
		money = 1000;
		// Each table starts with a different value: 1, 2 and 3.
		table1 = 1; table2 = 2; table3 = 3;
		// These counters start at 1 rather than 0, so day and story both begin at 1.
		restrant_menu = story = part_time_lv = bakery_guest = day = 1;
		flowermenu1 = flowermenu2 = flowermenu3 = flowermenu4 = 1;
		guest_menu1 = guest_menu2 = guest_menu3 = guest_menu4 = guest_menu5 = guest_menu6 = 1;
		// These counters and stomach values start at zero.
		item_int = taxi_likable = homeless_stomach = boy_stomach = flag_int1 = 0;
		anpan = sandwitch = hotdog = crowassan = chococorone = 0;
		margaret_white = margaret_pink = rose_red = rose_white = tulip_red = tulip_yellow = carnation_red = carnation_pink = lily = marigold = dahlia_pink = dahlia_white = rosemary = anemone_blue = anemone_red = anemone_purple = 0;
		margaret_bouquet_white = margaret_bouquet_pink = margaret_bouquet_whitepink = tulip_bouquet_red = tulip_bouquet_yellow = tulip_bouquet_redyellow = rose_bouquet_red = rose_bouquet_white = rose_bouquet_redwhite = carnation_bouquet_red = carnation_bouquet_pink = carnation_bouquet_redpink = marigold_bouquet = lily_bouquet = rosemary_bouquet = dahlia_bouquet_pink = dahlia_bouquet_white = dahlia_bouquet_pinkwhite = anemone_bouquet_blue = anemone_bouquet_red = anemone_bouquet_purple = anemone_bouquet_bluered = anemone_bouquet_redpurple = anemone_bouquet_bluepurple = anemone_bouquet_blueredpurple = 0;
	}
}
