using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Typewriter dialogue box. Most methods are reached by name through SendMessage or Invoke, so
/// renaming one breaks its caller without a compile error.
/// </summary>
public class check_text : MonoBehaviour
{

	public string motion = "motion";			//モーション変数
	public GameObject linebreak;			//矢印
	public string display = "";			//下のテキスト変数と連結して表示する場所
	public float SumTime;				//経過時間
	public float interval;				//テキストのインターバル用
	public int turn = 1;				//テキストをクリックしていくターン
	public string text;				//テキスト変数
	public int length;				//テキストの長さ変数
	public int pattern = 1;				//パターン変数
	public bool start;				//テキスト開始変数
	public string type = "next";			//タイプ変数
	public bool ghost_event;			//幽霊のイベント変数
	public GameObject window;			//ウィンドウ格納
	public GameObject canvas;			//キャンバス格納
	public GameObject se;				//se格納
	private static Dictionary<string, int> dq;
	public GameObject killhim;			//マット格納
	public bool watasu;				//わたす変数
	
	
	void Awake()
	{
		// The click collider starts off, so a click can only advance the dialogue after a line has
		// finished.
		GetComponent<BoxCollider2D>().enabled = false;						//次に進むためのコライダーをオフに
		gameObject.GetComponent<UnityEngine.UI.Text>().text = "";				//テキストをブランクにしておく
		
		// Speed n from 1 to 10 gives n × 0.01 seconds per character. For example, speed 3 types a
		// character every 0.03 s, about 33 per second. Any other value, including 0, leaves
		// interval as set in the Inspector. Speed is read only here, so later changes do not alter
		// this instance's interval.
		switch(GameObject.Find("Manager").GetComponent<Manager>().speed)			//もしマネージャーがspeed秒
		{
		case 1:											//もし1秒なら
			interval = 0.01f;								//インターバルを0.01秒に
			break;										//1秒を抜ける
		case 2:											//もし2秒なら
			interval = 0.02f;								//インターバルを0.02秒に
			break;										//2秒を抜ける
		case 3:											//もし3秒なら
			interval = 0.03f;								//インターバルを0.03秒に
			break;										//3秒を抜ける
		case 4:											//もし4秒なら
			interval = 0.04f;								//インターバルを0.04秒に
			break;										//4秒を抜ける
		case 5:											//もし5秒なら
			interval = 0.05f;								//インターバルを0.05秒に
			break;										//5秒を抜ける
		case 6:											//もし6秒なら
			interval = 0.06f;								//インターバルを0.06秒に
			break;										//6秒を抜ける
		case 7:											//もし7秒なら
			interval = 0.07f;								//インターバルを0.07秒に
			break;										//7秒を抜ける
		case 8:											//もし8秒なら
			interval = 0.08f;								//インターバルを0.08秒に
			break;										//8秒を抜ける
		case 9:											//もし9秒なら
			interval = 0.09f;								//インターバルを0.09秒に
			break;										//9秒を抜ける
		case 10:										//もし10秒なら
			interval = 0.1f;								//インターバルを0.1秒に
			break;										//10秒を抜ける
		}
	}
	
	void Update()
	{
		// At most one character is added per frame. SumTime resets to 0 rather than subtracting
		// interval, so at 60 fps (about 0.0167 s a frame) an interval of 0.01 still yields one
		// character per frame. The inner length check keeps Substring inside the string.
		if(start && length <= text.Length)					//もしスタートして、
		{
			SumTime += Time.deltaTime;					//SumTime変数にtime.deltaTimeを足す
			
			if(SumTime > interval)						//もしSumTime変数がインターバルを超えたら
			{
				if(text.Length > length)				//もしテキストの長さがlengthよりも長かったら
				{
					display += text.Substring(length, 1);		//テキストのlengthを入れる
				}
				length ++;						//テキストの長さ
				SumTime = 0;						//SumTimeは0に
				gameObject.GetComponent<UnityEngine.UI.Text>().text = display;	//display変数を表示
			}
		}
		
		// Runs in the same frame the last character is added. Re-enabling the collider here is
		// what lets OnMouseDown advance, and setting motion back to "motion" returns check_night's
		// animator to its idle motion.
		if(length == text.Length && start)					//もしテキストの長さが最後のテキストの長さで、スタートしているなら
		{
			linebreak.SendMessage("on");					//矢印をオンに
			GetComponent<BoxCollider2D>().enabled = true;			//次に進むための変数をオンに
			start = false;							//スタートはオフ
			se.SendMessage("Stop");						//SEを止める
			motion = "motion";						//motion変数をmotionに
		}
	}
	
	/// <summary>
	/// Text is sent to this object, so the first line is chosen and typing starts before the SE and
	/// the killhim message.
	/// </summary>
	private void open()
	{
		window.SendMessage("open");						//ウィンドウに送信
		canvas.SendMessage("open");						//キャンバスに送信
		SendMessage("Text");							//このスクリプトに送信
		se.SendMessage("Play");							//再生に送信
		killhim.SendMessage("killhim_right");					//killhimに送信
	}
	
	private void next()								//クリックしていくメソッド
	{
		// Resets the typed state and disables the collider now; the next line is built 0.15 s
		// later.
		length = 0;			//テキスト最初に戻す
		display = "";			//ディスプレイ初期化
		gameObject.GetComponent<UnityEngine.UI.Text>().text = "";		//テキストをブランクに
		GetComponent<BoxCollider2D>().enabled = false;			//次に進むための変数をオフに
		linebreak.SendMessage("off");					//矢印を消す
		
		
		// Once watasu is set, every following turn goes to Watasu instead of Text until close
		// clears it.
		if(!watasu)							//もしわたす変数がfalseなら
		{
			Invoke("Text", 0.15f);					//Textメソッドを0.15秒遅らせて実行
		}
		else if(watasu)							//もしわたす変数がtrueなら
		{
			Invoke("Watasu", 0.15f);				//わたすメソッドを0.15秒遅らせて実行
		}
		
		// turn is incremented here, before the delayed Text or Watasu runs, so they read the new
		// turn.
		turn ++;							//ターン増やす
	}
	
	private void close()								//終わりに行くメソッド
	{
		// Ends the conversation and hands control back through Manager: killhim becomes "check",
		// and clickable and menu are turned on. pattern is not reset, so the next conversation
		// starts with whatever pattern the previous one chose.
		watasu = false;							//わたす変数をfalseに
		

		motion = "motion";						//motion変数をmotionに
		length = 0;							//テキスト長さ初期化
		display = "";							//ディスプレイ変数初期化
		gameObject.GetComponent<UnityEngine.UI.Text>().text = "";		//テキストをブランクに
		type = "next";							//タイプ変数をnextに
		turn = 1;							//ターン初期化
		linebreak.SendMessage("off");					//矢印を消す
		GetComponent<BoxCollider2D>().enabled = false;			//次に進むための変数をオフに
		window.SendMessage("close");					//ウィンドウに送信
		canvas.SendMessage("close");					//キャンバスに送信
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "check";		//マネージャーにアクセス
		GameObject.Find("Manager").GetComponent<Manager>().clickable = true;		//クリック可能にする
		GameObject.Find("Manager").GetComponent<Manager>().menu = true;		//メニュー表示
	}
	
	private void Text()								//グループ先のテキスト詳細メソッド
	{
		// Picks the line for the current turn and pattern. The last turn of each group sets type
		// to "close", so the next click calls close and turn never advances past the last case.
		// With story 1 the patterns alternate 1, 2, 1, ... per conversation, and the new pattern
		// only takes effect after close resets turn to 1.
		if(!ghost_event && GameObject.Find("Manager").GetComponent<Manager>().story == 1)			//もしstory変数が一巡目なら
		{
			switch(pattern)							//もしパターン値が
			{
			case 1:								//1なら
				switch (turn)						//もしターンが
				{
				case 1:							//1なら
					text = "ようこそ！\nハーバーサイド\nへ！";				//テキスト変数を変更
					break;						//1を抜ける
				case 2:							//2なら
					text = "おだやかな人々が\nつどうそぼくな\nみなと町です！";		//テキスト変数を変更
					break;						//2を抜ける
				case 3:							//3なら
					text = "夜の港からみえる\nまんてんの星空は";				//テキスト変数を変更
					break;						//3を抜ける
				case 4:							//4なら
					text = "あなたを\n夜空の世界に\nいざないます♪";				//テキスト変数を変更
					type = "close";					//typeをcloseに
					pattern = 2;						//パターン値数を変更
					break;						//4を抜ける
				}  
				break;							//1パターンを抜ける
			case 2:								//2パターンの時、
				switch (turn)						//で、ターンが
				{
				case 1:							//1なら
					text = "わからない\nことがあったら";				//テキスト変数を変更
					break;						//1を抜ける
				case 2:							//2なら
					text = "なんでも\nわたしにきいて\nくださいね！";			//テキスト変数を変更
					type = "close";					//typeをcloseに
					pattern = 1;						//パターン値数を変更
					break;						//2を抜ける
				}
				break;							//2パターンを抜ける
			}
		}
		if(!ghost_event && GameObject.Find("Manager").GetComponent<Manager>().story >=3)			//もしstory変数が3以上なら
		{
			switch(pattern)							//パターンが
			{
			case 1:								//1なら
				switch (turn)						//で、ターンが
				{
				case 1:							//1なら
					text = "なにか\nおこまりですか？";				//テキスト変数を変更
					break;						//1を抜ける
				case 2:							//2なら
					text = "この町のことは\nこの町のものに\nきくのが";			//テキスト変数を変更
					break;						//2を抜ける
					
				case 3:							//3なら
					text = "いちばんです！";				//テキスト変数を変更
					break;						//3を抜ける
				case 4:							//4なら
					text = "とおりすがり\nの方にはなし\nかけたり";				//テキスト変数を変更
					break;						//4を抜ける
				case 5:							//5なら
					text = "レストランの\nまち時間にきき耳\nたててみるのも";		//テキスト変数を変更
					break;						//5を抜ける
				case 6:							//6なら
					text = "よいかも\nしれませんよっ！";				//テキスト変数を変更
					type = "close";					//typeをcloseに
					// The upper bound of the int overload of Random.Range is exclusive, so this
					// yields 1 or 2.
					pattern = Random.Range(1, 3);				//パターン値を1か2でランダムに変更
					break;						//6を抜ける
				}
				break;							//1パターンを抜ける
			case 2:								//2パターンなら
				switch(turn)						//で、ターンが
				{
				case 1:							//1なら
					text = "お金が\n足りないですか？";				//テキスト変数を変更
					break;						//1を抜ける
				case 2:							//2なら
					text = "アルバイトを\nしてみては\nいかがでしょう？";			//テキスト変数を変更
					break;						//2を抜ける
				case 3:							//3なら
					text = "たしかみなとに\n求人のはりがみが\nありましたよ♪";			//テキスト変数を変更
					type = "close";					//typeをcloseに
					pattern = Random.Range(1, 3);				//パターン値を1か2でランダムに変更
					break;						//3を抜ける
				}
				break;							//2パターンを抜ける
			}
		}
		
		// Checked after the story blocks, and both of those skip when ghost_event is set, so the
		// ghost lines win. Clearing the flag on turn 3 only affects the next conversation.
		if(ghost_event)								//もしghost_event変数がイベント中なら
		{
			switch(turn)							//もしターンが
			{
			case 1:								//1なら
				text = "おっと";					//テキスト変数を変更
				break;							//1を抜ける
			case 2:								//2なら
				text = "だめですよ\nわたしにそんな\nことしちゃ";				//テキスト変数を変更
				break;							//2を抜ける
			case 3:								//3なら
				text = "おいたが\nすきですねぇ";					//テキスト変数を変更
				type = "close";						//次に行くテキストtypeをcloseに
				ghost_event = false;						//ghost_eventをオフに
				break;							//3を抜ける
			}
		}
		
		// Speed 0 shows the whole line at once. start stays false, so Update types nothing, and
		// the collider is enabled here instead of at the end of typing.
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0)			//もしマネージャーの速度が0なら
		{
			gameObject.GetComponent<UnityEngine.UI.Text>().text = text;			//テキストを表示する
			linebreak.SendMessage("on");						//矢印をON
			se.SendMessage("speed0");							//SEをストップさせてから再生
			GetComponent<BoxCollider2D>().enabled = true;			//次に行くテキストコライダーをオン
		}
		else										//そうでないなら
		{
			start = true;							//start変数をtrueにしてスタートさせる
			se.SendMessage("Play");							//SEの再生
			motion = "talk";						//説明モーションをtalkに			
		}
	}
	
	private void Watasu()								//渡すメソッド
	{
		// Gift dialogue. Setting watasu makes next route following turns here. item_motion runs
		// through SendMessage before the text is chosen, so killhim is already set.
		watasu = true;
		
		killhim.SendMessage("killhim_right");					//killhimに送信
		window.SendMessage("open");						//ウィンドウに送信
		canvas.SendMessage("open");						//キャンバスに送信
		se.SendMessage("Play");							//再生に送信
		SendMessage("item_motion");						//アイテムモーションに送信
		
		if(GameObject.Find("Manager").GetComponent<Manager>().item == "anpan" || GameObject.Find("Manager").GetComponent<Manager>().item == "sandwitch" || GameObject.Find("Manager").GetComponent<Manager>().item == "hotdog" || GameObject.Find("Manager").GetComponent<Manager>().item == "crowassan" || GameObject.Find("Manager").GetComponent<Manager>().item == "chococorone")		//もしアイテム変数が食べ物なら
		{
			switch(turn)						//で、ターンが
			{
			case 1:							//1なら
				text = "おや、\nさしいれですか！";				//テキスト変数を変更
				break;						//1を抜ける
			case 2:							//もし2なら
				text = "ありがとう\nございます♪";				//テキスト変数を変更
				type = "watasu";					//次に行くtypeをwatasuに
				// GameObject.Find returns null when no active object has this name, and the
				// SendMessage call then throws.
				GameObject.Find("わたす").SendMessage("watasu");		//わたすに送信
				break;						//2を抜ける
			}
		}
		else									//そうでないなら
		{
			switch(turn)							//で、ターンが
			{
			case 1:								//1なら
				text = "おや、\nさしいれですか！";					//テキスト変数を変更
				break;							//1を抜ける
			case 2:								//2なら
				text = "ありがとう\nございます♪";					//テキスト変数を変更
				type = "watasu";						//次に行くtypeをwatasuに
				GameObject.Find("わたす").SendMessage("watasu");		//わたすに送信
				break;							//2を抜ける
			}
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0)			//もしマネージャーの速度が0なら
		{
			gameObject.GetComponent<UnityEngine.UI.Text>().text = text;			//テキストを表示する
			linebreak.SendMessage("on");						//矢印をON
			se.SendMessage("speed0");							//SEをストップさせてから再生
			GetComponent<BoxCollider2D>().enabled = true;			//次に行くテキストコライダーをオン
		}
		else										//そうでないなら
		{
			start = true;							//start変数をtrueにしてスタートさせる
			se.SendMessage("Play");							//SEの再生
			motion = "talk";						//説明モーションをtalkに
		}
	}
	
	private void watasu_()								//わたすメソッド
	{

		// The window closes immediately while killhim shows "give_null" for one second; close then
		// replaces it with "check".
		motion = "motion";						//motion変数をmotionに
		linebreak.SendMessage("off");					//矢印を消す
		GetComponent<BoxCollider2D>().enabled = false;			//ボックスコライダーをオフに
		window.SendMessage("close");					//ウィンドウに送信
		canvas.SendMessage("close");					//キャンバスに送信
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_null";		//killhim変数をgive_nullに
		
		Invoke("close", 1);						//1秒遅らせてクローズメソッドを実行
	}
	
	private void watasanai()							//渡さないメソッド
	{
		
		motion = "motion";						//motion変数をmotionに
		linebreak.SendMessage("off");					//矢印を消す
		GetComponent<BoxCollider2D>().enabled = false;			//ボックスコライダーをオフに
		window.SendMessage("close");					//ウィンドウに送信
		canvas.SendMessage("close");					//キャンバスに送信
		
		Invoke("close", 1);						//1秒遅らせてクローズメソッドを実行

	}
	
	private void OnMouseDown()							//クリックメソッド
	{
		// The collider goes off first, so further clicks during the 0.15 s delay cannot schedule a
		// second call. A type not listed here schedules nothing and leaves the collider off.
		GetComponent<BoxCollider2D>().enabled = false;			//次に進むためのコライダーをオフに
		switch(type)								//もしタイプが
		{
		case "next":								//nextなら
			Invoke("next", 0.15f);						//0.15秒遅らせてnextメソッドを実行
			break;								//nextを抜ける
		case "close":								//closeなら
			Invoke("close", 0.15f);						//0.15秒遅らせてcloseメソッドを実行
			break;								//closeを抜ける
		case "watasu":								//watasuなら
			Invoke("watasu_", 0.15f);						//0.15秒遅らせてwatasuメソッドを実行
			break;								//watasuを抜ける
		case "watasanai":							//watasanaiなら
			Invoke("watasanai", 0.15f);					//0.15秒遅らせてwatasanaiメソッドを実行
			break;								//watasanaiを抜ける
		}
	}
	
	private void ghost_event_check()						//幽霊イベントチェックメソッド
	{
		// The flag must be set before open, because open sends Text, which reads it.
		ghost_event = true;							//ghost_eventをtrueにする
		SendMessage("open");						//オープンに送信
	}
	
	private void item_motion()							//アイテムのモーション詳細
	{
		// Maps the item to "give_" plus the item name. An item not listed leaves killhim
		// unchanged.
		switch(GameObject.Find("Manager").GetComponent<Manager>().item)			//アイテムが
		{
		case "anpan":								//anpanなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anpan";	//マネージャーの変数が送られてきた項目になる
			break;								//anpanを抜ける
		case "sandwitch":							//sandwitchなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_sandwitch";	//マネージャーの変数が送られてきた項目になる
			break;								//sandwitchを抜ける
		case "hotdog":								//hotdogなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_hotdog";	//マネージャーの変数が送られてきた項目になる
			break;								//hotdogを抜ける
		case "crowassan":							//crowassanなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_crowassan";	//マネージャーの変数が送られてきた項目になる
			break;								//crowassanを抜ける
		case "chococorone":							//chococoroneなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_chococorone";	//マネージャーの変数が送られてきた項目になる
			break;								//chococoroneを抜ける
		case "margaret_white":							//margaret_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_white";	//マネージャーの変数が送られてきた項目になる
			break;								//margaret_whiteを抜ける
		case "margaret_pink":							//margaret_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//margaret_pinkを抜ける
		case "rose_red":							//rose_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_red";	//マネージャーの変数が送られてきた項目になる
			break;								//rose_redを抜ける
		case "rose_white":							//rose_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_white";	//マネージャーの変数が送られてきた項目になる
			break;								//rose_whiteを抜ける
		case "tulip_red":							//tulip_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_red";	//マネージャーの変数が送られてきた項目になる
			break;								//tulip_redを抜ける
		case "tulip_yellow":							//tulip_yellowなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_yellow";	//マネージャーの変数が送られてきた項目になる
			break;								//tulip_yellowを抜ける
		case "carnation_red":							//carnation_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_red";	//マネージャーの変数が送られてきた項目になる
			break;								//carnation_redを抜ける
		case "carnation_pink":							//carnation_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//carnation_pinkを抜ける
		case "lily":								//lilyなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_lily";	//マネージャーの変数が送られてきた項目になる
			break;								//lilyを抜ける
		case "marigold":							//marigoldなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_marigold";	//マネージャーの変数が送られてきた項目になる
			break;								//marigoldを抜ける
		case "dahlia_pink":							//dahlia_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//dahlia_pinkを抜ける
		case "dahlia_white":							//dahlia_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_white";	//マネージャーの変数が送られてきた項目になる
			break;								//dahlia_whiteを抜ける
		case "rosemary":							//rosemaryなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rosemary";	//マネージャーの変数が送られてきた項目になる
			break;								//rosemaryを抜ける
		case "anemone_blue":							//anemone_blueなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_blue";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_blueを抜ける
		case "anemone_red":							//anemone_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_red";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_redを抜ける
		case "anemone_purple":							//anemone_purpleなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_purple";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_purpleを抜ける
		case "margaret_bouquet_white":						//margaret_bouquet_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_white";	//マネージャーの変数が送られてきた項目になる
			break;								//margaret_bouquet_whiteを抜ける
		case "margaret_bouquet_pink":						//margaret_bouquet_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//margaret_bouquet_pinkを抜ける
		case "margaret_bouquet_whitepink":					//margaret_bouquet_whitepinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_margaret_bouquet_whitepink";	//マネージャーの変数が送られてきた項目になる
			break;								//margaret_bouquet_whitepinkを抜ける
		case "tulip_bouquet_red":						//tulip_bouquet_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_red";	//マネージャーの変数が送られてきた項目になる
			break;								//tulip_bouquet_redを抜ける
		case "tulip_bouquet_yellow":						//tulip_bouquet_yellowなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_yellow";	//マネージャーの変数が送られてきた項目になる
			break;								//tulip_bouquet_yellowを抜ける
		case "tulip_bouquet_redyellow":						//tulip_bouquet_redyellowなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_tulip_bouquet_redyellow";	//マネージャーの変数が送られてきた項目になる
			break;								//tulip_bouquet_redyellowを抜ける
		case "rose_bouquet_red":						//rose_bouquet_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_red";	//マネージャーの変数が送られてきた項目になる
			break;								//rose_bouquet_redを抜ける
		case "rose_bouquet_white":						//rose_bouquet_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_white";	//マネージャーの変数が送られてきた項目になる
			break;								//rose_bouquet_whiteを抜ける
		case "rose_bouquet_redwhite":						//rose_bouquet_redwhiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rose_bouquet_redwhite";	//マネージャーの変数が送られてきた項目になる
			break;								//rose_bouquet_redwhiteを抜ける
		case "carnation_bouquet_red":						//carnation_bouquet_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_red";	//マネージャーの変数が送られてきた項目になる
			break;								//carnation_bouquet_redを抜ける
		case "carnation_bouquet_pink":						//carnation_bouquet_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//carnation_bouquet_pinkを抜ける
		case "carnation_bouquet_redpink":					//carnation_bouquet_redpinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_carnation_bouquet_redpink";	//マネージャーの変数が送られてきた項目になる
			break;								//carnation_bouquet_redpinkを抜ける
		case "marigold_bouquet":						//marigold_bouquetなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_marigold_bouquet";	//マネージャーの変数が送られてきた項目になる
			break;								//marigold_bouquetを抜ける
		case "lily_bouquet":							//lily_bouquetなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_lily_bouquet";	//マネージャーの変数が送られてきた項目になる
			break;								//lily_bouquetを抜ける
		case "rosemary_bouquet":						//rosemary_bouquetなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_rosemary_bouquet";	//マネージャーの変数が送られてきた項目になる
			break;								//rosemary_bouquetを抜ける
		case "dahlia_bouquet_pink":						//dahlia_bouquet_pinkなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_pink";	//マネージャーの変数が送られてきた項目になる
			break;								//dahlia_bouquet_pinkを抜ける
		case "dahlia_bouquet_white":						//dahlia_bouquet_whiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_white";	//マネージャーの変数が送られてきた項目になる
			break;								//dahlia_bouquet_whiteを抜ける
		case "dahlia_bouquet_pinkwhite":					//dahlia_bouquet_pinkwhiteなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_dahlia_bouquet_pinkwhite";	//マネージャーの変数が送られてきた項目になる
			break;								//dahlia_bouquet_pinkwhiteを抜ける
		case "anemone_bouquet_blue":						//anemone_bouquet_blueなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_blue";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_blueを抜ける
		case "anemone_bouquet_red":						//anemone_bouquet_redなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_red";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_redを抜ける
		case "anemone_bouquet_purple":						//anemone_bouquet_purpleなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_purple";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_purpleを抜ける
		case "anemone_bouquet_bluered":						//anemone_bouquet_blueredなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_bluered";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_blueredを抜ける
		case "anemone_bouquet_redpurple":					//anemone_bouquet_redpurpleなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_redpurple";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_redpurpleを抜ける
		case "anemone_bouquet_bluepurple":					//anemone_bouquet_bluepurpleなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_bluepurple";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_bluepurpleを抜ける
		case "anemone_bouquet_blueredpurple":					//anemone_bouquet_blueredpurpleなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anemone_bouquet_blueredpurple";	//マネージャーの変数が送られてきた項目になる
			break;								//anemone_bouquet_blueredpurpleを抜ける
		}
	}
}
