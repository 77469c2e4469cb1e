/*
 * New-game button on the title screen. A click disables every title collider, including form, and
 * starts the fade-in overlay. It also fades the BGM from 0.5 to 0 through sound_Fade and sends
 * killhim the walk message. After 1.2 seconds it loads OP and sets Manager.data to "nodata".
 */
using UnityEngine;

public class first : MonoBehaviour {
	public Texture2D cursorTexture;//マウスカーソル
	public GameObject continue_;
	public GameObject option;
	public GameObject killhim;
	public GameObject form;

	void Awake () {
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown () {
		//マウスを戻す
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
		//コライダーオフ
		GetComponent<BoxCollider2D>().enabled = false;
		continue_.GetComponent<BoxCollider2D>().enabled = false;
		option.GetComponent<BoxCollider2D>().enabled = false;
		form.GetComponent<BoxCollider2D>().enabled = false;

		//フェードイン
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;

		//タイトルBGM停止
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_before = 0.5f;
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_after = 0f;
		// Both volumes are written before start is raised.
		GameObject.Find("BGM").GetComponent<sound_Fade>().start = true;

		//killhim歩く
		killhim.SendMessage("walk");
		// killhim walks while the fade-in runs, and OP is loaded 1.2 seconds later.
		Invoke("OP",1.2f);
	}

	void OP () {
		Application.LoadLevel("OP");
		//データ削除
		GameObject.Find( "Manager" ).GetComponent<Manager>().data = "nodata";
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
