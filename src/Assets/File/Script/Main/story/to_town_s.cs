/*
 * Makes a clickable spot that walks the player from one of several story locations to the town
 * scene. While the Manager allows input, Update keeps exactly one of the PC and Android colliders
 * on, and it turns both off otherwise. The mouse handlers swap the cursor and, in Android mode,
 * open or close the bar and toggle the pointer. A click reads the Manager's killhim value to
 * choose a walk length and locks input. After that delay, ToTown fades in and, 1.2 seconds later,
 * loads the day or night town with killhim set to "right".
 */
using UnityEngine;

public class to_town_s : MonoBehaviour {
	public GameObject pointer;
	public GameObject shoe;
	public GameObject bar_town;
	public BoxCollider2D pc_col;
	public BoxCollider2D android_col;
	public Texture2D cursorTexture;//マウスカーソル
	private Vector2 hotSpot;//マウスカーソルのホットスポット

	/// <summary>
	/// Replaces any inspector-set references by looking the objects up by name, so each must exist
	/// under that exact name when Start runs.
	/// </summary>
	void Start () {
		pointer = GameObject.Find("pointer");
		shoe = GameObject.Find("shoe");
		bar_town = GameObject.Find("bar_town");
	}

	/// <summary>
	/// Runs every frame, so a change to the Manager's clickable flag or mode reaches the colliders
	/// within one frame.
	/// </summary>
	void Update () {
		//操作可能なら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable){
			//PCなら
			if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode != "android"){
				//PC用コライダーをオンに
				pc_col.enabled = true;
				//Android用コライダーをオフに
				android_col.enabled = false;
			//androidなら
			}else if (GameObject.Find( "Manager" ).GetComponent<Manager>().mode == "android"){
				pc_col.enabled = false;
				android_col.enabled = true;
			}
		//操作可能じゃないなら
		}else if (!GameObject.Find( "Manager" ).GetComponent<Manager>().clickable){
			//コライダーをオフに
			pc_col.enabled = false;
			android_col.enabled = false;
		}
	}

	//マウスが乗っかったら
	void OnMouseEnter(){
		//操作可能なら実行
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable){
			//マウスを指に
			Cursor.SetCursor(cursorTexture,new Vector2(12f,8f),CursorMode.Auto);
			//モードがandroidなら
			if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode == "android"){
				// In Android mode the bar opens only if a touch or a held left button is present
				// at the moment the pointer enters.
				if (Input.touchCount > 0 || Input.GetMouseButton(0)) {
					//バーを表示
					bar_town.SendMessage("OPEN");
					//ポインタをオン
					pointer.GetComponent<pointer>().pointed = true;
				}
			}
		}
	}

	//マウスが上にある時
	void OnMouseOver(){
		//左クリックしたら
		if(Input.GetMouseButtonUp(0)){
			//OnMouseDown()を実行
			this.SendMessage("OnMouseDown");
		}
	}

	//マウスが乗っかってる時
	void OnMouseDown () {
		//モードがAndroidなら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode == "android"){
			// This runs on the engine's press event and again from OnMouseOver when the left
			// button is released, so one click can arrive twice. The first matching block sets
			// clickable to false and renames killhim, which makes every later block and the second
			// call skip the walk; the Android bar CLOSE still repeats. Walk delays by origin:
			// flowershop 2.3 s, check 4.1 s, taxi 3.6 s, station_left 1 s, manhole 3.8 s. Manhole
			// at night also sends disappear to homeless.
			bar_town.SendMessage("CLOSE");
		}
		//操作可能だったら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable && GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "flowershop" ){
			//操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
			//メニュー操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
			//マウスカーソルを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//フラグ操作
			GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "flowershop_to_town";
			//歩く2.3秒 + ToTown
			Invoke("ToTown",2.3f);
		}
		//操作可能だったら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable && GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "check" ){
			//操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
			//メニュー操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
			//マウスカーソルを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//フラグ操作
			GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "check_to_town";
			//歩く4.1秒 + ToTown
			Invoke("ToTown",4.1f);
		}
		//操作可能だったら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable && GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "taxi" ){
			//操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
			//メニュー操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
			//マウスカーソルを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//フラグ操作
			GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "taxi_to_town";
			//歩く3.6秒 + ToTown
			Invoke("ToTown",3.6f);
		}
		//操作可能だったら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable && GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "station_left" ){
			//操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
			//メニュー操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
			//マウスカーソルを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//フラグ操作
			GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "left_to_town";
			//1秒 + ToTown
			Invoke("ToTown",1f);
		}
		//操作可能だったら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable && GameObject.Find( "Manager" ).GetComponent<Manager>().killhim == "manhole" ){
			//操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
			//メニュー操作不能に
			GameObject.Find( "Manager" ).GetComponent<Manager>().menu = false;
			//マウスカーソルを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//フラグ操作
			GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "manhole_to_town";
			//夜なら
			if(GameObject.Find( "Manager" ).GetComponent<Manager>().time == "night"){
				//ホームレスを呼ぶ
				GameObject.Find("homeless").SendMessage("disappear");
			}
			//歩く3.8秒 + ToTown
			Invoke("ToTown",3.8f);
		}
	}

	/// <summary>
	/// Only the time values "day" and "night" start a fade; any other value does nothing here. The
	/// 1.2 s wait lets the FadeIN tween run before the load.
	/// </summary>
	void ToTown(){
		//時間が昼なら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().time == "day"){
			//FadeIN表示
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			//1.2秒後Town-dayへ
			Invoke("Town_Day",1.2f);
		//時間が夜なら
		}else if(GameObject.Find( "Manager" ).GetComponent<Manager>().time == "night"){
			//FadeIN表示
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			//1.2秒後Town-nightへ
			Invoke("Town_Night",1.2f);
		}
	}

	//Town-dayへ
	void Town_Day(){
		// killhim is written before the load, so the town scene reads "right" from the Manager.
		GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "right";
		Application.LoadLevel("town-day");
	}

	//Town-nightへ
	void Town_Night(){
		GameObject.Find( "Manager" ).GetComponent<Manager>().killhim = "right";
		Application.LoadLevel("town-night");
	}

	//マウスが触れなくなったら
	void OnMouseExit () {
		//操作可能なら
		if(GameObject.Find( "Manager" ).GetComponent<Manager>().clickable){
			//マウスを元に戻す
			Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			//モードが明示的にandroidなら
			if(GameObject.Find( "Manager" ).GetComponent<Manager>().mode == "android"){
				//バーがオフなら
				if(!shoe.GetComponent<shoe>().switch_){
					//バーをオフに
					bar_town.SendMessage("CLOSE");
				}
				//ポインタをオフ
				pointer.GetComponent<pointer>().pointed = false;
				
			}
		}
	}
}
