/*
 * Runs a typewriter dialogue box for the homeless character. Text (for talk) or Watasu (for
 * handing over an item) picks a line and the action for the next click, stored in type. The choice
 * depends on turn and on the Manager's story, homeless_stomach, ghost and item. Update then
 * reveals the line one character per interval. When the line is complete, the linebreak marker
 * shows and the BoxCollider2D is enabled, so OnMouseDown can act on type through Invoke: next,
 * close, eating, a story change, a ghost sequence or a scene load. close ends a conversation,
 * resets turn to 1 and hands input back through the Manager's clickable, menu and killhim.
 */
using UnityEngine;
using UnityEngine.UI;

public class homeless_text : MonoBehaviour {

	public GameObject linebreak;
	public GameObject homeless;
	public GameObject ghost;
	public GameObject ghost_motion;
	public GameObject ghost_window;
	public GameObject ghost_canvas;
	public GameObject ghost_text;
	public GameObject ghost_motion_homeless;
	/// <summary>
	/// Seconds gathered since the last character was revealed; Update resets it to 0 after each
	/// one.
	/// </summary>
	public float SumTime = 0.0f ;
	/// <summary>
	/// Seconds between revealed characters, set from Manager.speed in Awake; it stays 0 when speed
	/// is outside 1 to 10.
	/// </summary>
	public float interval = 0.0f ;
	/// <summary>
	/// The full line being shown. Text and Watasu overwrite it, and a turn with no matching case
	/// leaves the previous line in place.
	/// </summary>
	public string text ;
	/// <summary>
	/// Number of characters of text already revealed; the line is finished when this equals
	/// text.Length.
	/// </summary>
	public int length ;
	/// <summary>
	/// Gates the typewriter in Update; Text or Watasu set it and Update clears it when the line
	/// finishes.
	/// </summary>
	public bool start ;
	public GameObject window ;
	public GameObject canvas ;
	public GameObject se ;
	public GameObject killhim;
	/// <summary>
	/// Set to "talk" while Text types a line and to "motion" or "eat" otherwise; nothing in this
	/// class reads it.
	/// </summary>
	public string motion = "motion" ;
	/// <summary>
	/// Prefix of text revealed so far, copied into the Text component after each new character.
	/// </summary>
	public string display = "" ;
	/// <summary>
	/// 1-based position within the current conversation. next increments it, close and the manpuku
	/// click reset it to 1, and the story6 click sets it to 2.
	/// </summary>
	public int turn = 1 ;
	public int pattern = 1 ;
	/// <summary>
	/// When true, next calls Watasu instead of Text, so an item exchange keeps using item lines.
	/// Watasu sets it; close and negai1_clear clear it.
	/// </summary>
	public bool watasu;
	/// <summary>
	/// Action OnMouseDown takes on the next click; each chosen line may replace it.
	/// </summary>
	public string type = "next" ;
	/// <summary>
	/// Once true, close and watasu_ leave motion as "eat"; only the chapter1_clear click sets it
	/// back to false.
	/// </summary>
	public bool eat ;
	private Animator anim;

	/// <summary>
	/// Disables clicks until a line finishes and picks the typing speed.
	/// </summary>
	private void Awake () {
		this.GetComponent<BoxCollider2D> ().enabled = false ;
		this.gameObject.GetComponent<Text> ().text = "" ;
		// Speeds 1 to 10 map to speed × 0.01 seconds per character. For example, speed 4 gives
		// 0.04 s, so a 12-character line takes about half a second. Speed 0 leaves interval at 0,
		// and Text then shows each line whole.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().speed) {
		case 1:
			this.interval = 0.01f;
			break;
		case 2:
			this.interval = 0.02f;
			break;
		case 3:
			this.interval = 0.03f;
			break;
		case 4:
			this.interval = 0.04f;
			break;
		case 5:
			this.interval = 0.05f;
			break;
		case 6:
			this.interval = 0.06f;
			break;
		case 7:
			this.interval = 0.07f;
			break;
		case 8:
			this.interval = 0.08f;
			break;
		case 9:
			this.interval = 0.09f;
			break;
		case 10:
			this.interval = 0.1f;
			break;
		}
		anim = ghost.GetComponent ("Animator") as Animator ;
		// The ghost starts hidden, with its Renderer and Animator off.
		this.ghost.GetComponent<Renderer>().enabled = false ;
		this.ghost.GetComponent<Animator>().enabled = false ;
	}

	void Update () {
		// Types while start is set. At most one character is added per frame, because SumTime is
		// reset to 0 rather than reduced by interval. The inner length check keeps Substring in
		// range. For text "abc" the box shows "a", "ab", "abc" on three ticks, and length reaches
		// 3.
		if(this.start == true && (length <= text.Length)){
			SumTime += Time.deltaTime;
			if(SumTime > this.interval){
				if(text.Length > length){
					display += (this.text.Substring(this.length,1));
				}
				length++;
				SumTime = 0f;
				this.gameObject.GetComponent<Text>().text = this.display;
			}
		}
		// Runs in the same frame the last character appears. It shows the linebreak marker,
		// enables the collider so OnMouseDown can advance, stops the typing sound and returns
		// motion to "motion". Clearing start makes this run once per line.
		if(this.length == this.text.Length && this.start == true){
			this.linebreak.SendMessage("on");
			this.GetComponent<BoxCollider2D> ().enabled = true ;
			this.start = false ;
			this.se.SendMessage ("Stop");
			this.motion = "motion";
		}
	}
	/// <summary>
	/// Opens the box and starts the line for the current turn, reaching Text through SendMessage on
	/// this object; negai1_clear calls this to reopen the dialogue.
	/// </summary>
	private void open(){
		this.window.SendMessage ("open");
		this.canvas.SendMessage ("open");
		this.SendMessage ("Text");
		this.se.SendMessage ("Play");
	}
	/// <summary>
	/// Clears the finished line, hides the marker and disables clicks, then shows the following
	/// line after 0.15 s. turn is incremented now, before the delayed Text or Watasu runs, so that
	/// call reads the new value: turn 1 becomes 2 and Text picks the second line.
	/// </summary>
	private void next(){
		this.length = 0 ;
		this.display = "" ;
		this.gameObject.GetComponent<Text> ().text = "" ;
		this.GetComponent<BoxCollider2D> ().enabled = false ;
		this.linebreak.SendMessage("off");
		switch (this.watasu) {
		case false:
			this.Invoke("Text",0.15f);
			break;
		case true:
			this.Invoke("Watasu",0.15f);
			break;
		}
		this.turn++;
	}
	/// <summary>
	/// Ends a conversation so the next one starts at turn 1 with type "next" and watasu off.
	/// Setting the Manager's killhim to "manhole" and clickable to true is what lets
	/// manhole.OnMouseDown accept the next click.
	/// </summary>
	private void close(){
		if (this.eat == false) {
			this.motion = "motion";
		}
		this.watasu = false;
		this.length = 0 ;
		this.display = "" ;
		this.gameObject.GetComponent<Text> ().text = "" ;
		this.type = "next" ;
		this.turn = 1 ;
		this.linebreak.SendMessage("off");
		this.GetComponent<BoxCollider2D> ().enabled = false ;
		this.window.SendMessage("close");
		this.canvas.SendMessage ("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "manhole";
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
	}
	/// <summary>
	/// Chooses the spoken line by Manager.story and turn, then starts showing it.
	/// </summary>
	private void Text(){
		// Story 6 runs four lines. Turn 1 sets type "story6", whose click hides the box and jumps
		// turn to 2. Turn 4 sets "story7", whose click moves the story on.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 6) {
			switch (this.turn) {
			case 1:
				this.text = "はぁっ\nそのにおいは！！";
				this.type = "story6" ;
				break;
			case 2:
				this.text = "あ、どうも\nとつぜん\nすみませんね‥";
				this.type = "next" ;
				break;
			case 3:
				this.text = "ずっとなにも\n食べていなくて\nおもわず‥";
				this.type = "next" ;
				break;
			case 4:
				this.text = "いやはや\nうらやましい\nかぎりで‥";
				this.type = "story7" ;
				break;
			}
		}
		// In story 7 the line depends on homeless_stomach. The bands 0, 1, 2 to 5, 6 to 8 and 9
		// each have two lines ending in "close". The 10 branch has three lines and ends in
		// "chapter1_clear" instead.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 7) {
			if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach == 0){
				switch (this.turn) {
				case 1:
					this.text = "あぁ‥\nどうしよう\nこのままでは";
					this.type = "next" ;
					break;
				case 2:
					this.text = "はらがへりすぎて\nどうにかなって\nしまうのでは‥";
					this.type = "close" ;
					break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach == 1){
				switch (this.turn) {
				case 1:
					this.text = "はぁ、\nおなかがすいた‥";
					this.type = "next" ;
					break;
				case 2:
					this.text = "このちょうしでは\nまともにねること\nもできません";
					this.type = "close" ;
					break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 5){
				switch (this.turn) {
				case 1:
					this.text = "まだまだ\nおなかが\nすいてます‥";
					this.type = "next" ;
					break;
				case 2:
					this.text = "ああ‥\nだれか‥";
					this.type = "close" ;
					break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 8){
				switch (this.turn) {
				case 1:
					this.text = "う～ん‥";
					this.type = "next" ;
					break;
				case 2:
					this.text = "まだちょっと\n小ばらが\nすいてるな～";
					this.type = "close" ;
					break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 9){
				switch (this.turn) {
				case 1:
					this.text = "いやぁ\nだいぶんよく\nなりましたよ！";
					this.type = "next" ;
					break;
				case 2:
					this.text = "でももうすこし\nたべたいな～";
					this.type = "close" ;
					break;
				}
			}
			else if(GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach == 10){
				switch (this.turn) {
					case 1:
					this.text = "いやぁ～\nたべたたべた！";
					this.type = "next" ;
						break;
					case 2:
						this.text = "こんなにまんぷく\nになったのは\nひさしぶりです";
						this.type = "next" ;
						break;
					case 3:
						this.text = "なんとおれい\nもうしあげたら\nいいやら‥";
				this.type = "chapter1_clear" ;
						break;
				}
			}
		}
		// Speed 0 skips typing: the whole line appears and the marker and collider are enabled at
		// once. start stays false, so Update's finish step does not run. Otherwise typing starts
		// with the sound and the talk motion.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
						this.gameObject.GetComponent<Text> ().text = text;
						this.linebreak.SendMessage ("on");
						this.se.SendMessage ("speed0");
						this.GetComponent<BoxCollider2D> ().enabled = true;
				} else {
						this.start = true;
						this.se.SendMessage ("Play");
						this.motion = "talk";
				}
	}
	/// <summary>
	/// Plays the exchange when the player hands over Manager.item, stepping through turn as Text
	/// does. watasu is set so that next keeps returning here. start is set before text is chosen,
	/// but Update only sees it on a later frame, after text is assigned below.
	/// </summary>
	private void Watasu(){
		this.watasu = true;
		this.start = true;
		this.killhim.SendMessage ("killhim_right");
		this.window.SendMessage ("open");
		this.canvas.SendMessage ("open");
		this.se.SendMessage ("Play");
		// item_motion stores a give_ value for the item in Manager.killhim.
		this.SendMessage ("item_motion");
		// Five items count as food. Any other item gets a two-line request for something edible
		// that ends in "watasanai"; food outside story 7 sets no new line.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().item == "anpan" ||
			GameObject.Find ("Manager").GetComponent<Manager> ().item == "sandwitch" ||
			GameObject.Find ("Manager").GetComponent<Manager> ().item == "hotdog" ||
			GameObject.Find ("Manager").GetComponent<Manager> ().item == "crowassan" ||
			GameObject.Find ("Manager").GetComponent<Manager> ().item == "chococorone") {
			if (GameObject.Find ("Manager").GetComponent<Manager> ().story == 7) {
				// With Manager.ghost equal to "manhole" the food is accepted. On turn 3 the type
				// becomes "eat" ("manpuku" at 9), the object named わたす is sent "watasu", and
				// homeless_stomach rises by one; from 9 it is set straight to 10. At 10 or more,
				// no branch matches.
				if(GameObject.Find ("Manager").GetComponent<Manager> ().ghost == "manhole" ){
					if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 5) {
						// Turns 1 and 2 do not set type, so clicks follow whatever type was last
						// set; close and negai1_clear leave it at "next".
						switch (this.turn) {
							case 1:
								this.text = "いただいて\nいいんですか？！";
								break;
							case 2:
								this.text = "ありがとう\nございます！";
								break;
							case 3:
								this.text = "なんだか\nえんりょがいら\nない気分です！";
							this.type = "eat";
							GameObject.Find ("わたす").SendMessage("watasu");
							GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach += 1;
								break;
						}
					}
					else if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 8) {
						switch (this.turn) {
							case 1:
								this.text = "いただいて\nいいんですか？！";
								break;
							case 2:
								this.text = "ありがとう\nございます！";
								break;
							case 3:
								this.text = "ほしがった\nみたいで\nわるいですねぇ";
							this.type = "eat";
							GameObject.Find ("わたす").SendMessage("watasu");
							GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach += 1;
								break;
						}
					}
					else if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach == 9) {
						switch (this.turn) {
						case 1:
							this.text = "いただいて\nいいんですか？！";
							break;
						case 2:
							this.text = "ありがとう\nございます！";
							break;
						case 3:
							this.text = "ほしがった\nみたいで\nわるいですねぇ";
							this.type = "manpuku";
							GameObject.Find ("わたす").SendMessage("watasu");
							GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach = 10;
							break;
					}
					}
				}
				else{
					// Otherwise the food is declined, with lines chosen by stomach band (up to 3,
					// 4 to 6, 7 to 9). On turn 3 the type becomes "ghost" when Manager.ghost is
					// empty, so the click starts the ghost sequence. It becomes "watasanai" for
					// any other ghost value.
					if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 3) {
						switch (this.turn) {
							case 1:
								this.text = "いただいて\nいいんですか？！";
								break;
							case 2:
								this.text = "ありがたいですが\n人さまのものを\nいただいて";
								break;
							case 3:
								this.text = "しまうのは\nきがひけて‥\nすみません‥";
							if(GameObject.Find ("Manager").GetComponent<Manager> ().ghost == ""){
								this.type = "ghost";
							}
							else{
								this.type = "watasanai";
							}
								break;
						}
					}
					else if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 6) {
						switch (this.turn) {
							case 1:
								this.text = "いただいて\nいいんですか？！";
								break;
							case 2:
								this.text = "しかしわたしの\nようなものに\nそんなに";
								break;
							case 3:
								this.text = "きをもんで\nいただくなんて\nもうしわけが‥";
							if(GameObject.Find ("Manager").GetComponent<Manager> ().ghost == ""){
								this.type = "ghost";
							}
							else{
								this.type = "watasanai";
							}
							break;
					}
					}
					else if (GameObject.Find ("Manager").GetComponent<Manager> ().homeless_stomach <= 9) {
						switch (this.turn) {
							case 1:
								this.text = "いただいて\nいいんですか？！";
								break;
							case 2:
								this.text = "いや～\nでもいいんです\nかね～";
								break;
							case 3:
								this.text = "そんなに\nいくつも～‥\nその～‥";
							if(GameObject.Find ("Manager").GetComponent<Manager> ().ghost == ""){
								this.type = "ghost";
							}
							else{
								this.type = "watasanai";
							}
							break;
					}
				}
			}
			}
		} else {
			switch (this.turn) {
			case 1:
				this.text = "んん？\nできればですが";
				break;
			case 2:
				this.text = "そのまま\nたべられるものが\nほしいですねぇ～";
				this.type = "watasanai";
				break;
			}
		}
		// Speed 0 shows the whole line at once as in Text; at other speeds, start set above has
		// already begun typing.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().speed == 0) {
			this.gameObject.GetComponent<Text> ().text = text;
			this.linebreak.SendMessage ("on");
			this.se.SendMessage ("speed0");
			this.GetComponent<BoxCollider2D> ().enabled = true;
		}
	}
	/// <summary>
	/// Hides the box after an item is eaten, sets killhim to "give_null", and calls close one
	/// second later to finish resetting the conversation.
	/// </summary>
	private void watasu_(){
		if (this.eat == false) {
			this.motion = "motion";
		}
		this.linebreak.SendMessage("off");
		this.GetComponent<BoxCollider2D> ().enabled = false ;
		this.window.SendMessage("close");
		this.canvas.SendMessage("close");
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_null";
		this.Invoke ("close", 1.0f);
	}
	/// <summary>
	/// Declined exchange: hides the box and resets through close after one second, which also
	/// restores killhim to "manhole".
	/// </summary>
	private void watasanai(){
		this.motion = "motion";
		this.linebreak.SendMessage("off");
		this.GetComponent<BoxCollider2D> ().enabled = false ;
		this.window.SendMessage("close");
		this.canvas.SendMessage("close");
		this.Invoke ("close", 1.0f);
	}
	/// <summary>
	/// Only reachable after a line finishes, since the collider is enabled only then; each case
	/// acts on the type chosen by the last line.
	/// </summary>
	private void OnMouseDown(){
		switch (this.type) {
		case "next":
			// The IsInvoking check stops a second click within 0.15 s from queueing another next,
			// which would increment turn twice and skip a line.
			if (!this.IsInvoking("next")) this.Invoke("next",0.15f);
			break;
		case "close":
			this.Invoke("close",0.15f);
			break;
		case "watasu":
			this.Invoke("watasu_",0.0f);
			break;
		case "watasanai":
			this.Invoke("watasanai",0.15f);
			break;
		// Eating: the homeless object plays its eat action and watasu_ closes the box; eat keeps
		// motion at "eat" through close.
		case "eat":
			this.eat = true;
			this.motion = "eat";
			this.homeless.SendMessage("homeless_eat");
			this.Invoke ("watasu_", 0.15f);
			break;
		// Hides the box without calling close, so type and the Manager's input state are not
		// reset. Setting turn to 2 makes the next Text call pick the second story 6 line.
		case "story6" :
		    this.length = 0 ;
		    this.display = "" ;
		    this.gameObject.GetComponent<Text> ().text = "" ;
		    this.turn = 2 ;
			this.linebreak.SendMessage("off");
			this.window.SendMessage ("close");
			this.canvas.SendMessage ("close");
			this.GetComponent<BoxCollider2D> ().enabled = false ;
			this.homeless.SendMessage ("event_homeless2");
			break;
		// Moving story to 7 before close means the following conversation uses the stomach-based
		// lines.
		case "story7" :
		    GameObject.Find ("Manager").GetComponent<Manager> ().story = 7 ;
			this.Invoke ("close", 0.15f);
			break;
		// Hides the box, sets killhim to "manhole" and starts the ghost entrance with
		// ghost_event1.
		case "ghost":
			this.motion = "motion";
			this.linebreak.SendMessage("off");
			this.window.SendMessage ("close");
			this.canvas.SendMessage ("close");
			this.GetComponent<BoxCollider2D> ().enabled = false ;
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "manhole";
			this.SendMessage ("ghost_event1");
			break;
		case "manpuku":
			this.eat = true;
		    this.motion = "eat";
			this.homeless.SendMessage("homeless_eat");
		    this.length = 0 ;
		    this.display = "" ;
		    this.turn = 1 ;
			this.linebreak.SendMessage("off");
		    this.gameObject.GetComponent<Text> ().text = "" ;
		    this.GetComponent<BoxCollider2D> ().enabled = false ;
			this.window.SendMessage("close");
			this.canvas.SendMessage("close");
			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_null";
			this.Invoke ("negai1_clear", 1.5f);
			break;
		// Ends the chapter. It enables the FadeIN sprite and its TweenAlphaSprite, runs ghost_fade
		// at 0.5 s, and loads the event3_ghost_second_wish scene at 1.2 s.
		case "chapter1_clear":
			this.eat = false;
		    this.motion = "motion";
			this.linebreak.SendMessage("off");
			this.window.SendMessage ("close");
			this.canvas.SendMessage ("close");
			this.GetComponent<BoxCollider2D> ().enabled = false ;
		    GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
			this.Invoke ("ghost_fade",0.5f);
			this.Invoke ("event3_ghost_second_wish",1.2f);
			break;
		}
	}
	/// <summary>
	/// Ghost entrance: each step schedules the next with Invoke, 0.7 s then 0.5 s, ending with
	/// ghost_text opened.
	/// </summary>
	private void ghost_event1(){
		this.ghost_motion.SendMessage("Left");
		this.ghost.SendMessage("fadein_right");
		this.Invoke ("ghost_event2",0.7f);
	}
	private void ghost_event2(){
		this.ghost.SendMessage("Right");
		this.Invoke ("ghost_event3",0.5f);
	}
	private void ghost_event3(){
		this.ghost_text.SendMessage("open");
	}
	/// <summary>
	/// Exit steps: after 0.2 s the ghost fades out to the right, and close runs 0.8 s later.
	/// </summary>
	private void ghost_event4(){
		this.Invoke ("ghost_event5",0.2f);
	}
	private void ghost_event5(){
		this.ghost_motion.SendMessage("Right");
		this.ghost.SendMessage("fadeout_right");
		this.Invoke ("close",0.8f);
	}
	/// <summary>
	/// Reopens the dialogue after feeding. Type "next" and watasu false make clicks run Text again,
	/// and killhim goes back to "manhole".
	/// </summary>
	private void negai1_clear(){
		this.type = "next" ;
		watasu = false ;
		GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "manhole";
		this.SendMessage ("open");
	}
	/// <summary>
	/// Empties Manager.ghost, so a later declined Watasu exchange chooses "ghost" again on turn 3.
	/// </summary>
	private void ghost_fade(){
		ghost_motion_homeless.SendMessage ("Left");
		GameObject.Find ("Manager").GetComponent<Manager> ().ghost = "";
	}
	/// <summary>
	/// Application.LoadLevel replaces the current scene, and this component is destroyed with it.
	/// </summary>
	private void event3_ghost_second_wish(){
		Application.LoadLevel("event3_ghost_second_wish");
	}
	/// <summary>
	/// Maps Manager.item to a killhim value of "give_" plus the item name; an item not listed
	/// leaves killhim unchanged.
	/// </summary>
	private void item_motion() {
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().item) {
		    case "anpan" :
			    GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anpan" ;
				break;
		    case "sandwitch" :
			    GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_sandwitch" ;
				break;
    		case "hotdog" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_hotdog";
    			break;
    		case "crowassan" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_crowassan";
    			break;
    		case "chococorone" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_chococorone";
    			break;
    		case "margaret_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_margaret_white";
    			break;
    		case "margaret_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_margaret_pink";
    			break;
    		case "rose_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rose_red";
    			break;
    		case "rose_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rose_white";
    			break;
    		case "tulip_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_tulip_red";
    			break;
    		case "tulip_yellow" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_tulip_yellow";
    			break;
    		case "carnation_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_carnation_red";
    			break;
    		case "carnation_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_carnation_pink";
    			break;
    		case "lily" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_lily";
    			break;
    		case "marigold" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_marigold";
    			break;
    		case "dahlia_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_dahlia_pink";
    			break;
		    case "dahlia_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_dahlia_white";
    			break;
    		case "rosemary" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rosemary";
    			break;
    		case "anemone_blue" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_blue";
    			break;
    		case "anemone_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_red";
    			break;
    		case "anemone_purple" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_purple";
    			break;
    		case "margaret_bouquet_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_margaret_bouquet_white";
    			break;
    		case "margaret_bouquet_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_margaret_bouquet_pink";
    			break;
    		case "margaret_bouquet_whitepink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_margaret_bouquet_whitepink";
    			break;
    		case "tulip_bouquet_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_tulip_bouquet_red";
    			break;
    		case "tulip_bouquet_yellow" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_tulip_bouquet_yellow";
    			break;
    		case "tulip_bouquet_redyellow" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_tulip_bouquet_redyellow";
    			break;
    		case "rose_bouquet_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rose_bouquet_red";
    			break;
    		case "rose_bouquet_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rose_bouquet_white";
    			break;
    		case "rose_bouquet_redwhite" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rose_bouquet_redwhite";
    			break;
    		case "carnation_bouquet_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_carnation_bouquet_red";
    			break;
    		case "carnation_bouquet_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_carnation_bouquet_pink";
    			break;
    		case "carnation_bouquet_redpink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_carnation_bouquet_redpink";
    			break;
    		case "marigold_bouquet" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_marigold_bouquet";
    			break;
    		case "lily_bouquet" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_lily_bouquet";
    			break;
    		case "rosemary_bouquet" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_rosemary_bouquet";
    			break;
    		case "dahlia_bouquet_pink" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_dahlia_bouquet_pink";
    			break;
    		case "dahlia_bouquet_white" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_dahlia_bouquet_white";
    			break;
    		case "dahlia_bouquet_pinkwhite" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_dahlia_bouquet_pinkwhite";
    			break;
    		case "anemone_bouquet_blue" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_blue";
    			break;
    		case "anemone_bouquet_red" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_red";
    			break;
    		case "anemone_bouquet_purple" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_purple";
    			break;
    		case "anemone_bouquet_bluered" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_bluered";
    			break;
    		case "anemone_bouquet_redpurple" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_redpurple";
    			break;
    		case "anemone_bouquet_bluepurple" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_bluepurple";
    			break;
    		case "anemone_bouquet_blueredpurple" :
    			GameObject.Find ("Manager").GetComponent<Manager> ().killhim = "give_anemone_bouquet_blueredpurple";
    			break;
				}
	}
}
