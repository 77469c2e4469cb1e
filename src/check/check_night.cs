/*
 * Drives a clickable character in a night scene. Each frame it turns on the PC or Android collider
 * to match the Manager's mode, or both off when clicks are locked, and plays the "motion" or
 * "talk" animation named by the check_text component. A click in one of four killhim states locks
 * clicks, hides the menu and resets the cursor. After a delay it then calls ToCheck, which sets
 * killhim to "check" and sends "knock" to the check_text object.
 */
using UnityEngine;

public class check_night : MonoBehaviour
{

	public GameObject pointer;				//ポインターを格納
	public GameObject shoe;					//靴を格納
	public BoxCollider2D pc_col;				//pc用ボックスコライダー
	public BoxCollider2D android_col;			//Android用ボックスコライダー
	public Texture2D cursorTexture;				//マウスオーバー時に変更したいマウスの画像
	private Vector2 hotSpot;
	public GameObject check_text;
	private Animator anim;
	
	private void Awake()
	{
		// Looked up by type name once here, then reused by Update every frame.
		anim = GetComponent("Animator") as Animator;				//アニメータ
	}
	
	void Update ()
	{
		
		// With both colliders off this object gets no mouse events, so the click and hover
		// handlers below cannot fire.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)			//もしクリック可能なら
		{	
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android")	//モードがAndroidではないなら
			{
				pc_col.enabled = true;							//pc用ボックスコライダーをオン
				android_col.enabled = false;						//Android用ボックスコライダーをオフ
				
			}
			else if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android")	//モードがAndroidなら
			{
				pc_col.enabled = false;							//pc用ボックスコライダーをオフ
				android_col.enabled = true;						//Android用ボックスコライダーをオン
			}
		}		
		else if(!GameObject.Find("Manager").GetComponent<Manager>().clickable)			//クリック可能ではないなら
		{
			pc_col.enabled = false;								//pc用ボックスコライダーをオフ
			android_col.enabled = false;							//Android用ボックスコライダーをオフ
		}

	
		if(GameObject.Find("Manager").GetComponent<Manager>().check_awake)			//もしcheck_awakeがtrueなら
		{
			// Other motion values leave the current animation alone.
			switch(check_text.GetComponent<check_text>().motion)				//ボタンを押したらtrueになるモーション変数の状態を受け取る
			{
			case "motion":									//もしmotionなら
				anim.Play("motion");							//モーションを再生
				break;
			case "talk":									//もしtalkなら
				anim.Play("talk");							//トークモーションを再生
				break;
			}
		}
	}
	
	/// <summary>
	/// クリック時の処理
	/// </summary>
	void OnMouseDown()
	{
		// At most one of these four blocks acts per call: each matching block sets clickable to
		// false, so the later checks fail.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)						//もしクリック可能なら
		{	
			if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "flowershop")			//もしkillhimがflowershop変数なら
			{
				GameObject.Find("Manager").GetComponent<Manager>().clickable = false;			//クリック不可にする
				GameObject.Find("Manager").GetComponent<Manager>().menu = false;			//メニューを消す
				
				Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);						//マウスの画像をもとに戻す
				
				// Intermediate state that lasts until ToCheck sets killhim back to "check" after
				// the 3.6 second wait.
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "flowershop_to_check";		//killhim変数をflowershop_to_checkに変更
				Invoke("ToCheck",3.6f);								//3.6秒遅らせて次メソッドに飛ぶ
			}
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)						//もしクリック可能なら
		{
			if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "check")			//もしkillhim変数がcheckなら
			{
				GameObject.Find("Manager").GetComponent<Manager>().clickable = false;			//クリック不可にする
				GameObject.Find("Manager").GetComponent<Manager>().menu = false;			//メニューを消す
				
				Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);						//マウスの画像をもとに戻す
				// killhim is already "check", so it is not changed; a delay of 0 still defers
				// ToCheck rather than calling it inline.
				Invoke("ToCheck",0);									//0秒遅らせて次メソッドに飛ぶ
			}
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable) 					//もしクリック可能なら
		{
			if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "taxi") 			//もしkillhim変数がtaxiなら
			{
				GameObject.Find("Manager").GetComponent<Manager>().clickable = false;			//クリック不可にする
				GameObject.Find("Manager").GetComponent<Manager>().menu = false;			//メニューを消す
				
				Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);						//マウスの画像をもとに戻す
				
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "taxi_to_check";		//killhimの変数をtaxi_to_checkに変更
				Invoke("ToCheck",3.1f);								//3.1秒遅らせて次メソッドに飛ぶ
			}
		}
		
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)						//もしクリック可能なら
		{
			if(GameObject.Find("Manager").GetComponent<Manager>().killhim == "station_left")		//もしkillhim変数がstation_leftなら
			{
				GameObject.Find("Manager").GetComponent<Manager>().clickable = false;			//クリック不可にする
				GameObject.Find("Manager").GetComponent<Manager>().menu = false;			//メニューを消す
				
				Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);						//マウスの画像をもとに戻す
				GameObject.Find("Manager").GetComponent<Manager>().killhim = "left_to_check";		//killhimの変数をleft_to_checkに変更
				Invoke("ToCheck",3.5f);								//3.5秒遅らせて次メソッドに飛ぶ
				
			}
		}	
	}
	
	/// <summary>
	/// Shared end of all four click paths. The "knock" message reaches every component on the
	/// check_text object that has a knock method.
	/// </summary>
	private void ToCheck()
	{
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "check";				//マネージャーにアクセス
		check_text.SendMessage("knock");								//check_textにknock命令を送る
	}
	
	void OnMouseEnter()										//ボックスコライダー内にポインタが入ったら
	{
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)			//もしクリック可能なら
		{
			// The hotspot (12, 8) is the pixel offset into cursorTexture that counts as the click
			// point.
			Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);		//ふきだし用手袋カーソルに
			
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){	//もしモードがandroidなら
				
				// pointed is set only if a touch or press is already held on entry; a later press
				// while still inside does not set it.
				if(Input.touchCount>0 || Input.GetMouseButton(0)){			//もしタッチされているか、マウスが押されていたら
					pointer.GetComponent<pointer>().pointed = true;			//ポインタのpointedをtrueに
				}
			}
		}
	}
	
	void OnMouseOver()										//マウスが乗っている間
	{
		
		// A release over the collider re-sends OnMouseDown to this object. If the press already
		// ran a block, clickable is now false, so the re-sent call does nothing.
		if(Input.GetMouseButtonUp(0)){								//もし、マウスがクリックされていたら
			SendMessage("OnMouseDown");							//マウスダウンをブロードキャスト
		}
	}
	
	void OnMouseExit()										//ボックスコライダー内からポインタが出たら
	{
		// After a click, clickable is false, so this reset is skipped; OnMouseDown already
		// restored the cursor.
		if(GameObject.Find("Manager").GetComponent<Manager>().clickable)			//もしクリック可能なら
		{
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);				//マウスの画像をもとに戻す
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){	//もしモードがandroidなら
				pointer.GetComponent<pointer>().pointed = false;				//ポインタオフ
			}
		}
	}
}
