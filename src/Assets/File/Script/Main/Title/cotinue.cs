/*
 * Title-screen continue button: its collider starts off, and once clicked it locks the other title
 * buttons and the Manager, shows the fade sprite, then additively loads the "load" scene 1.2
 * seconds later.
 */
using UnityEngine;

public class cotinue : MonoBehaviour {
	public Texture2D cursorTexture;//マウスカーソル
	public GameObject first;
	public GameObject option;

	void Awake () {
		// Mouse events cannot fire until this collider is enabled again.
		GetComponent<BoxCollider2D>().enabled = false;
	}
	
	void OnMouseDown () {
		//マウスを戻す
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
		//コライダーオフ
		GetComponent<BoxCollider2D>().enabled = false;
		first.GetComponent<BoxCollider2D>().enabled = false;
		option.GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
		//フェードイン
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		// The delay lets the fade tween play before loading.
		Invoke( "Load" ,1.2f);
	}

	void Load(){
		//load読み込み
		Application.LoadLevelAdditive("load");
	}

	//マウスが触れたら
	void OnMouseEnter () {
		//マウスを指に
		Cursor.SetCursor(cursorTexture,new Vector2(12f,8f),CursorMode.Auto);
	}

	//マウスが触れなくなったら
	void OnMouseExit () {
		//マウスを戻す
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
	}
}
