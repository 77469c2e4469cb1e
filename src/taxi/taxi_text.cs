/*
 * Runs the taxi character's dialogue box. open picks a pattern and schedules Text, which chooses a
 * line from the Manager.taxi_likable band, the pattern and turn; Update then reveals that line one
 * character per interval. Once the line is complete, the box's collider turns on and a click acts
 * on type: it advances to the next turn, closes, asks yes/no, ends an item handover, or fades to
 * the bad-end scene. While watasu is set, next uses Watasu in place of Text, so the reply depends
 * on Manager.item. close resets the conversation state and raises taxi_likable by one; 0.15
 * seconds later, clickable gives clicks and the menu back.
 */
using UnityEngine;

public class taxi_text : MonoBehaviour {
	public GameObject linebreak;
	public GameObject MENU;
	public float SumTime = 0;
	public float interval;
	public string text;
	public string display = string.Empty;
	public int length = 0;
	public bool start = false;
	public GameObject window;
	public GameObject window2;
	public GameObject canvas;
	public GameObject se;
	public GameObject killhim;
	public bool watasu = false;

	public int turn = 1;
	public int pattern = 1;
	
	public string type = "next";
	
	void Awake () {
		// MENU is only looked up outside android mode. On android it keeps whatever reference the
		// inspector gave it.
		if(GameObject.Find ("Manager").GetComponent<Manager> ().mode != "android"){
			MENU = GameObject.Find ("MENU");
		}
		//文字情報の設定
		GetComponent<BoxCollider2D>().enabled = false;
		gameObject.GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		// Each speed from 1 to 10 maps to speed × 0.01 seconds per character; for example, speed 4
		// gives 0.04. Speed 0 needs no interval, because Text shows the whole line at once. Any
		// other value leaves interval unchanged.
		switch(GameObject.Find ("Manager").GetComponent<Manager> ().speed){
			case 1:
				interval = 0.01f;
				break;
			case 2:
				interval = 0.02f;
				break;
			case 3:
				interval = 0.03f;
				break;
			case 4:
				interval = 0.04f;
				break;
			case 5:
				interval = 0.05f;
				break;
			case 6:
				interval = 0.06f;
				break;
			case 7:
				interval = 0.07f;
				break;
			case 8:
				interval = 0.08f;
				break;
			case 9:
				interval = 0.09f;
				break;
			case 10:
				interval= 0.1f;
				break;
		}
	}
	
	void Update () {
			// Each tick adds one character once more than interval seconds have built up, then
			// resets the timer. For example, "ab" at 0.02 shows "a", then "ab", and length reaches
			// 2.
			if(start == true && length <= text.Length){
			SumTime += Time.deltaTime;
			if(SumTime > interval){
				if(text.Length > length){
					display += text.Substring(length,1);
				}
				length++;
				SumTime = 0f;
				gameObject.GetComponent<UnityEngine.UI.Text>().text = display;
			}
		}
		// Completion is checked on the same frame as the last character is added. An empty line
		// completes on its first frame. Clearing start stops the reveal and keeps this block from
		// running again.
		if(length == text.Length && start == true){
			linebreak.SendMessage("on");
			GetComponent<BoxCollider2D>().enabled = true;
			start = false;
			//se script
			se.SendMessage ("Stop");
		}
	}
	
	void open(){
		window.SendMessage("open");
		canvas.SendMessage ("open");
		// Invoke fires later, so the pattern chosen below is already set when Text reads it.
		Invoke ("Text",0.15f);
		killhim.SendMessage("killhim_ahead");
		//パターン
		if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable == 0){
				//ひきうける前
				pattern = 1;
		}
		else if(GameObject.Find ("Manager").GetComponent<Manager>().story >= 5 && 
				GameObject.Find ("Manager").GetComponent<Manager> ().ghost != string.Empty &&
				GameObject.Find ("Manager").GetComponent<Manager> ().ghost != "taxi"){
			// Random.Range(1,6) gives 1 to 5. So pattern 1 comes up 2 times in 5, pattern 2 also 2
			// in 5, and pattern 3, the yes/no question, 1 in 5.
			switch(Random.Range(1,6)){
			case 1:
				pattern = 1;
				break;
			case 2:
				pattern = 1;
				break;
			case 3:
				pattern = 2;
				break;
			case 4:
				pattern = 2;
				break;
			case 5:
				pattern = 3;
				break;
			}
		}
		else{
			//ふつう
			switch(Random.Range(1,3)){
			case 1:
				pattern = 1;
				break;
			case 2:
				pattern = 2;
				break;
			}
		}
	}
	
	/// <summary>
	/// turn goes up at once, before the 0.15-second Invoke fires, so Text or Watasu reads the new
	/// turn.
	/// </summary>
	void next(){
		//変数を戻す
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		GetComponent<BoxCollider2D>().enabled = false;
		linebreak.SendMessage("off");
		//渡せるかどうか
		if(watasu == false){
			Invoke("Text",0.15f);
		}
		else if(watasu){
			Invoke("Watasu",0.15f);
		}
		// The dialogue methods have no case for a turn past the final one of a branch. That final
		// turn always sets type away from "next", so a click can't reach such a turn.
		turn += 1;
	}
	void close(){
		//全部戻して終わり
		watasu = false;
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		// type goes back to "next" so the next conversation's clicks advance turns. pattern is not
		// reset here; open sets it again.
		type = "next";
		turn = 1;
		linebreak.SendMessage("off");
		GetComponent<BoxCollider2D>().enabled = false;
		// Every finished conversation adds one, including those ending through watasu_ or
		// watasanai.
		GameObject.Find ("Manager").GetComponent<Manager> ().taxi_likable += 1;
		//閉じて終わり
		window.SendMessage("close");
		canvas.SendMessage("close");
		Invoke("clickable",0.15f);
	}
	/// <summary>
	/// killhim goes back to "taxi", so a later click on the taxi takes its zero-delay branch.
	/// </summary>
	void clickable(){
		watasu = false;
		//メニューを紺にしてクリックできるようにして終わり
		GameObject.Find ("Manager").GetComponent<Manager>().menu = true;
		GameObject.Find ("Manager").GetComponent<Manager>().clickable = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "taxi";
	}
	
	/// <summary>
	/// Bands by taxi_likable are 0–19, 20–49, 50–79, 80–99 and 100 or more; a negative value leaves
	/// text unchanged. Turns before the last leave type as it is, which is "next" at first use or
	/// after close. In pattern 3, turn 1 sets "yesno"; yes then jumps to turn 2, which sets
	/// "tobadend", and no jumps to turn 3, which sets "close".
	/// </summary>
	void Text(){
		//シナリオ
		if (GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 0 &&
			GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 19){
			switch(pattern){
				case 1:
					switch(turn){
						case 1:
							text = "・・今休けい中\nなんですよ、\nお客さん。";
							break;
						case 2:
							text = "ほかの車を\nひろって\nいただけます？";
							break;
						case 3:
							text = "・・って何だ\nおまえか";
							break;
						case 4:
							text = "あんたは\nよそへいく\nひつようはない";
							break;
						case 5:
							text = "そうだろ？";
							type = "close";
							break;
					}
					break;
				case 2:
					switch(turn){
					case 1:
						text = "まちがっても\nにげようなんて\nかんがえるなよ";
							break;
					case 2:
						text = "そのために\nオレはここに\nいるんだからな";
						type = "close";
						break;
					}
					break;
				case 3:
					switch(turn){
						case 1:
							text = "ん？\nもうかたづいた\nか？";
							type = "yesno";
							break;
						case 2:
							text = "そうか\nじゃあ本部に\nもどるぞ。";
							type = "tobadend";
							break;
						case 3:
							text = "そうか。";
							type = "close";
							break;
					}
					break;
			
			}
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 20 &&
				GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 49){
			switch(pattern){
				case 1:
					switch(turn){
						case 1:
							text = "ひきうけて\nこうかいして\nるか？";
							break;
						case 2:
							text = "でも\nおりるってのは\nなしだ";
							break;
						case 3:
							text = "いちど受けた\n仕事はぜったい\nだろ？";
							break;
						case 4:
							text = "まぁ・・\nあんたもなんぎ\nだな";
							type = "close";
							break;
					}
					break;
				case 2:
					switch(turn){
						case 1:
							text = "しかしこんなモノ\nひとをかえた\nところで・・";
							break;
						case 2:
							text = "いや、\nなんでもない\nひとりごとだ";
							type = "close";
							break;
				}
					break;
				case 3:
					switch(turn){
						case 1:
							text = "ん？\nもうかたづいた\nか？";
							type = "yesno";
							break;
						case 2:
							text = "そうか\nじゃあ本部に\nもどるぞ。";
							type = "tobadend";
							break;
						case 3:
							text = "そうか。";
							type = "close";
							break;
						}
					break;
			}
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 50 &&
				GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 79){
			switch(pattern){
					case 1:
						switch(turn){
							case 1:
								text = "例のつぼは\nかいわいでは\nなかなか";
								break;
							case 2:
								text = "値うちがつく\nものらしい";
								break;
							case 3:
								text = "そんなものと\n取引するもの\nっていうのは";
								break;
							case 4:
								text = "なんなん\nだろうな？";
								type = "close";
								break;
						}
						break;
					case 2:
						switch(turn){
							case 1:
								text = "取引相手は\nかなりのマニアで\nふごうらしい";
								break;
							case 2:
								text = "だから\n金よりもお宝を\nほしがった";
								break;
							case 3:
								text = "さがすのに\n苦労したよ";
								break;
							case 4:
								text = "みつけてからも\n苦労してるがな";
								type = "close";
								break;
						}
						break;
					case 3:
						switch(turn){
							case 1:
								text = "ん？\nもうかたづいた\nか？";
								type = "yesno";
								break;
							case 2:
								text = "そうか\nじゃあ本部に\nもどるぞ。";
								type = "tobadend";
								break;
							case 3:
								text = "そうか。";
								type = "close";
								break;
						}
						break;
			}
		}
		else if (GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 80 &&
				GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 99){
			switch(pattern){
					case 1:
						switch(turn){
							case 1:
								text = "ボスにはおれは\nむかしから\n世話になってる";
								break;
							case 2:
								text = "あの人の\nたのみは\nことわれねぇ";
								type = "close";
								break;
						}
						break;
					case 2:
						switch(turn){
							case 1:
								text = "あんたが\nさいごのたのみだ";
								break;
							case 2:
								text = "ボスのきたいに\nこたえてくれ";
								type = "close";
								break;
						}
						break;
					case 3:
						switch(turn){
							case 1:
								text = "ん？\nもうかたづいた\nか？";
								type = "yesno";
								break;
							case 2:
								text = "そうか\nじゃあ本部に\nもどるぞ。";
								type = "tobadend";
								break;
							case 3:
								text = "そうか。";
								type = "close";
								break;
						}
						break;
			}
		}
		//ここから固有台詞
		else if (GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 100){
			switch(pattern){
					case 1:
						switch(turn){
							case 1:
								text = "ずっと\n車の中から\nみているが";
								break;
							case 2:
								text = "この町は\nほんとうに";
								break;
							case 3:
								text = "ウサギとトリ\nしかいねぇな";
								break;
							case 4:
								text = "今どきこんなに\nあれてない町は\nめずらしい";
								type = "close";
								// Only in the 100-and-over band does finishing a pattern switch
								// pattern between 1 and 2.
								pattern = 2;
								break;
						}
						break;
					case 2:
						switch(turn){
							case 1:
								text = "そんなに\nよくがんばるな";
								break;
							case 2:
								text = "あんたのことが\nきにいったよ";
								break;
							case 3:
								text = "ん？ いや、\nききながしてくれ";
								type = "close";
								pattern = 1;
								break;
						}
						break;
					case 3:
						switch(turn){
							case 1:
								text = "ん？\nもうかたづいた\nか？";
								type = "yesno";
								break;
							case 2:
								text = "そうか\nじゃあ本部に\nもどるぞ。";
								type = "tobadend";
								break;
							case 3:
								text = "そうか。";
								type = "close";
								break;
						}
						break;
			}
		}
		
		// With speed 0 the full line is shown at once and start stays false, so Update never types
		// it. The collider turns on at once, so the line can be clicked immediately.
		if(GameObject.Find ("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<UnityEngine.UI.Text> ().text = text;
			linebreak.SendMessage("on");
			se.SendMessage("speed0");
			GetComponent<BoxCollider2D>().enabled = true;
		}
		else{
			start = true;
			se.SendMessage("Play");
		}
	}
	
	/// <summary>
	/// Replies to the held item in two turns, with bands 0–49 and 50 or more. The likability gains
	/// here stack with close's +1. For example, chococorone at 45 gives 45 + 10 = 55, then 56 after
	/// close. Bread at 0–49 gains only close's +1. Any other item at 0–49 gains 1 + 1 = 2.
	/// </summary>
	void Watasu(){
		watasu = true;
		killhim.SendMessage("killhim_ahead");
		window.SendMessage("open");
		canvas.SendMessage ("open");
		se.SendMessage("Play");
		//シナリオ
		if(GameObject.Find ("Manager").GetComponent<Manager>().item == "anpan" ||
			GameObject.Find ("Manager").GetComponent<Manager>().item == "sandwitch" ||
			GameObject.Find ("Manager").GetComponent<Manager>().item == "hotdog" ||
			GameObject.Find ("Manager").GetComponent<Manager>().item == "crowassan"){
				if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 0 &&
					GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 49){
					switch(turn){
						case 1:
							text = "あ？\nなんだそりゃ\nいらねーよ";
							break;
						case 2:
							text = "こびうってん\nじゃねーぞ";
							type = "watasanai";
							break;
					}
				}
			if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 50){
					switch(turn){
						case 1:
							text = "はらは\nあまりへって\nないんだ";
							break;
						case 2:
							text = "わるいな";
							GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable += 1;
							type = "watasanai";
							break;
					}
				}
		}
		else if(GameObject.Find ("Manager").GetComponent<Manager> ().item == "chococorone"){
				if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 0 &&
					GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 49){
					switch(turn){
						case 1:
							text = "あ？\nなんだそりゃ・・\n・・・・・・";
							break;
						case 2:
							text = "コロネか・・\nもらっておく。";
							GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable += 10;
							type = "watasu";
							// Only chococorone sets type "watasu" and sends "watasu" to the object
							// with this name. Every other item ends as "watasanai".
							GameObject.Find ("わたす").SendMessage ("watasu");
							break;
					}
				}
			else if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 50){
					switch(turn){
						case 1:
							text = "ああ‥\nもらっておく";
							break;
						case 2:
							text = "すきなんだ\nコレ";
							GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable += 10;
							type = "watasu";
							GameObject.Find ("わたす").SendMessage ("watasu");
							break;
					}
				}
		}
		else{
			if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 0 &&
					GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable <= 49){
				switch(turn){
					case 1:
						text = "あ？\nなんだそりゃ\nいらねーよ";
						break;
					case 2:
						text = "こびうってん\nじゃねーぞ";
						GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable += 1;
						type = "watasanai";
						break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable >= 50){
					switch(turn){
						case 1:
							text = "わるいが、\nこまるんだ花は";
							break;
						case 2:
							text = "ずっと車に\nいるからな";
							GameObject.Find ("Manager").GetComponent<Manager>().taxi_likable += 1;
							type = "watasanai";
							break;
					}
				}
		}
		if(GameObject.Find ("Manager").GetComponent<Manager>().speed == 0){
			gameObject.GetComponent<UnityEngine.UI.Text> ().text = text;
			linebreak.SendMessage("on");
			se.SendMessage("speed0");
			GetComponent<BoxCollider2D>().enabled = true;
		}
		else{
			start = true;
			se.SendMessage("Play");
		}
	}
	
	/// <summary>
	/// This method and watasanai do the same steps. Both hide the box and then run close, which
	/// resets the state and frees clicks.
	/// </summary>
	void watasu_(){
		linebreak.SendMessage("off");
		GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		Invoke ("close",0f);
	}
	void watasanai(){
		linebreak.SendMessage("off");
		GetComponent<BoxCollider2D>().enabled = false;
		window.SendMessage("close");
		canvas.SendMessage("close");
		Invoke ("close",0f);
	}
	
	void yesno(){
		// BroadcastMessage also reaches window2's children. yes and no below are the matching
		// receivers.
		window2.BroadcastMessage("open");
	}
	/// <summary>
	/// Clears the shown line and jumps straight to turn 2 of pattern 3. SendMessage calls Text at
	/// once, with no 0.15-second delay.
	/// </summary>
	void yes(){
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		linebreak.SendMessage("off");
		turn = 2;
		SendMessage("Text");
	}
	/// <summary>
	/// Same as yes, but turn 3 gives the closing reply, not the bad-end line.
	/// </summary>
	void no(){
		length = 0;
		display = string.Empty;
		gameObject.GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		linebreak.SendMessage("off");
		turn = 3;
		SendMessage("Text");
	}
	
	void OnMouseDown(){
		// Every action waits 0.15 seconds. Only "next" is guarded by IsInvoking, so a quick double
		// click can't raise turn twice.
		switch(type){
			case "next":
				if (!IsInvoking ("next")) Invoke ("next",0.15f);
				break;
			case "close":
				Invoke ("close",0.15f);
				break;
			case "yesno":
				Invoke ("yesno",0.15f);
				break;
			case "watasu":
				Invoke ("watasu_",0.15f);
				break;
			case "watasanai":
				Invoke ("watasanai",0.15f);
				break;
			// The bad end hides the box, starts the FadeIN sprite's alpha tween and destroys MENU.
			// Five seconds later BADEND loads the scene.
			case "tobadend":
				linebreak.SendMessage("off");
				GetComponent<BoxCollider2D>().enabled = false;
				window.SendMessage("close");
				canvas.SendMessage("close");
				GameObject.Find ("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
				Destroy(MENU);
				Invoke("BADEND",5f);
			break;
		}
	}
	
	void BADEND(){
		// The scene is loaded by its name, which must match a scene included in the build.
		Application.LoadLevel ("event_badend");
	}
}
