using UnityEngine;

/// <summary>
/// Variant of check_text started by knock. Its last line opens a second window, and both yes and no
/// end the talk.
/// </summary>
public class check_text_n : MonoBehaviour
{
	
	public string motion = "motion";		//モーション変数
	public GameObject linebreak;			//矢印を格納
	public string display = "";			//テキスト
	public float SumTime;
	public float interval;
	public int turn = 1;
	public string text;
	public int length;
	public int pattern = 1;
	public bool start;
	public string type = "next";
	public GameObject window;
	public GameObject canvas;
	public GameObject window2;				//ウィンドウを格納
	public GameObject se;
	public GameObject killhim;
	public bool watasu;
	
	void Awake(){
		GetComponent<BoxCollider2D>().enabled = false;						//次に進むためのコライダーをオフに
		gameObject.GetComponent<UnityEngine.UI.Text>().text = "";				//テキストをブランクにしておく
		
		// Same mapping as check_text: speed n from 1 to 10 gives n × 0.01 s per character, and
		// other values keep the Inspector interval.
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
	
	void Update(){
		// At most one character is added per frame, and the inner check keeps Substring in range.
		if(start && length <= text.Length)					//startがtrueで、lengthがテキストの長さ以下なら
		{
			SumTime += Time.deltaTime;					//SumTime変数に経過時間を足す
			if(SumTime > interval){						//もしSumTime変数がインターバルを超えたら
				if(text.Length > length){				//テキストの長さがlengthより長いかをチェック
					display += text.Substring(length, 1);		//テキストのlength(数)番目を入れる
				}
				length ++;						//テキストの長さ
				SumTime = 0;						//sumtimeは0に
				gameObject.GetComponent<UnityEngine.UI.Text>().text = display;	//display変数を表示
			}
		}
		
		if(length ==text.Length && start){					//lengthがテキストの長さで、startがtrueの時に、
			linebreak.SendMessage("on");					//矢印をオンに
			GetComponent<BoxCollider2D>().enabled = true;			//次に進むための変数(BoxCollider2D)をオンに
			start = false;							//スタートはオフ
			se.SendMessage("Stop");						//SEを止める
			motion = "motion";						//motion変数をmotionに
		}
	}
	
	private void knock(){
		if(!GameObject.Find("Manager").GetComponent<Manager>().check_awake){		//もしcheck_awakeではないなら
			
			// Random.Range(1, 6) returns 1 to 5, so three in five knocks are answered after 1.5 s
			// and two in five end after 0.5 s. In either case close re-enables clicking through
			// Manager.
			switch(Random.Range(1, 6))						//1から5までの、ランダムな数で切り分け
			{
			case 1:								//1なら
				Invoke("open", 1.5f);					//1.5秒遅らせてオープンメソッドを実行
				break;							//1を抜ける
			case 2:								//2なら
				Invoke("open", 1.5f);					//1.5秒遅らせてオープンメソッドを実行
				break;							//2を抜ける
			case 3:								//3なら
				Invoke("open", 1.5f);					//1.5秒遅らせてオープンメソッドを実行
				break;							//3を抜ける
			case 4:								//4なら
				Invoke("close", 0.5f);					//0.5秒遅らせてクローズメソッドを実行
				break;							//4を抜ける
			case 5:								//5なら
				Invoke("close", 0.5f);					//0.5秒遅らせてクローズメソッドを実行
				break;							//5を抜ける
			}
		}
		else										//もしcheck_awakeなら
		{
			// With check_awake set, the door always opens, with no delay.
			SendMessage("open");							//オープンメソッドに送信
		}
	}

	
	private void open(){
		window.SendMessage("open");						//ウィンドウに送信
		canvas.SendMessage("open");						//キャンバスに送信
		SendMessage("Text");							//このスクリプトに送信
		se.SendMessage("Play");							//再生に送信
		killhim.SendMessage("killhim_right");					//killhimに送信
	}
	
	private void next(){								//クリックしていくメソッド
		
		length = 0;			//テキスト最初に戻す
		display = "";			//ディスプレイ初期化
		gameObject.GetComponent<UnityEngine.UI.Text>().text = "";		//テキストをブランクに
		GetComponent<BoxCollider2D>().enabled = false;			//次に進むための変数をオフに
		linebreak.SendMessage("off");					//矢印を消す
		
		if(!watasu)							//もしわたす変数がfalseなら
		{
			Invoke("Text", 0.15f);					//Textメソッドを0.15秒遅らせて実行
		}
		else if(watasu)							//もしわたす変数がtrueなら
		{
			Invoke("Watasu", 0.15f);				//わたすメソッドを0.15秒遅らせて実行
		}
		
		turn ++;							//ターン増やす
	}
	
	private void close(){								//終わりに行くメソッド
		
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
	
	private void Text(){								//グループ先のテキスト詳細メソッド
		// There are no pattern or story branches, so turns 1 to 3 always show the same lines. Turn
		// 3 sets type to "window2", so the next click opens the second window rather than
		// advancing.
		switch(turn)								//もしターンが
		{
		case 1:									//1なら
			text = "ん～‥\nなんですか、\nこんな時間に";				//テキスト変数を変更
			break;								//1を抜ける
		case 2:									//2なら
			text = "両替ですか？\nそれとも";					//テキスト変数を変更
			break;								//2を抜ける
		case 3:									//3なら
			text = "わたしの内しょく\n　を てつだって\nくれるんですか？";			//テキスト変数を変更
			type = "window2";							//次に行くテキストtypeをwindow2に
			break;
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().speed == 0)			//もしマネージャーの速度が0なら
		{
			gameObject.GetComponent<UnityEngine.UI.Text>().text = text;			//テキストを表示する
			linebreak.SendMessage("on");						//矢印をON
			se.SendMessage("speed0");							//SEをストップさせてから再生
			GetComponent<BoxCollider2D>().enabled = true;			//次に行くテキストコライダーをオン
		}
		else
		{
			start = true;							//start変数をtrueにしてスタートさせる
			se.SendMessage("Play");							//SEの再生
			motion = "talk";						//説明モーションをtalkに			
		}
	}
	
	private void Watasu(){								//わたすメソッド
		watasu = true;
		
		killhim.SendMessage("killhim_right");					//killhimに送信
		window.SendMessage("open");						//ウィンドウに送信
		canvas.SendMessage("open");						//キャンバスに送信
		se.SendMessage("Play");							//再生に送信
		
		// Food items set killhim to the "_r" variants. Any other item leaves killhim unchanged,
		// shows an empty line, and closes on turn 2.
		switch(GameObject.Find("Manager").GetComponent<Manager>().item)			//もしアイテムが
		{
		case "anpan":								//anpanなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_anpan_r";	//奥のモーション
			break;								//anpanを抜ける
		case "sandwitch":							//sandwitchなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_sandwitch_r";	//奥のモーション
			break;								//sandwitchを抜ける
		case "hotdog":								//hotdogなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_hotdog_r";	//奥のモーション
			break;								//hotdogを抜ける
		case "crowassan":							//crowassanなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_crowassan_r";	//奥のモーション
			break;								//crowassanを抜ける
		case "chococorone":							//chococoroneなら
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_chococorone_r";	//奥のモーション
			break;								//chococoroneを抜ける
		}
		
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
				GameObject.Find("わたす").SendMessage("watasu");		//わたすに送信
				break;						//2を抜ける
			}
		}
		else		//そうでないなら
		{
			switch(turn)							//で、ターンが
			{
			case 1:								//1なら
				text = "";						//テキスト変数を変更
				break;							//1を抜ける
			case 2:								//2なら
				text = "";						//テキスト変数を変更
				type = "close";						//次に行くtypeをcloseに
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
	
	private void watasu_(){								//わたすメソッド
		
		motion = "motion";						//motion変数をmotionに
		linebreak.SendMessage("off");					//矢印を消す
		GetComponent<BoxCollider2D>().enabled = false;			//ボックスコライダーをオフに
		window.SendMessage("close");					//ウィンドウに送信
		canvas.SendMessage("close");					//キャンバスに送信
		// killhim holds "give_null_r" for one second before close sets it to "check".
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "give_null_r";	//killhim変数をgive_null_rに
		
		Invoke("close", 1);						//1秒遅らせてクローズメソッドを実行
	}
	
	private void watasanai(){							//渡さないメソッド

		motion = "motion";						//motion変数をmotionに
		linebreak.SendMessage("off");					//矢印を消す
		GetComponent<BoxCollider2D>().enabled = false;			//ボックスコライダーをオフに
		window.SendMessage("close");					//ウィンドウに送信
		canvas.SendMessage("close");					//キャンバスに送信
		
		Invoke("close", 1);						//1秒遅らせてクローズメソッドを実行
	}
	
	private void OnMouseDown(){							//クリックメソッド
		// Unlike check_text, the collider stays enabled here, so the IsInvoking guard is what
		// stops repeated clicks from queuing several next calls within 0.15 s.
		switch(type)								//もしタイプが
		{
		case "next":								//nextなら
			if(!IsInvoking("next")) Invoke("next", 0.15f);			//0.15秒遅らせてnextメソッドを実行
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
		case "window2":
			// BroadcastMessage reaches components on window2 and on all of its children.
			window2.BroadcastMessage("open");
			break;
		}
	}
	
	private void yes(){								//はいメソッド
		// yes and no end the conversation identically.
		close();								//話を終える
	}
	
	private void no(){								//いいえメソッド
		close();								//話を終える
	}
}
