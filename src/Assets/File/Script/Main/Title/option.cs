/*
 * Opens the options screen from the title. A click resets the cursor, disables the three title
 * colliders and Manager.clickable, and starts the fade-in overlay. It eases the BGM from 0.5 to
 * 0.2 through sound_Fade instead of silencing it, and after 1.2 seconds adds the option scene.
 */
using UnityEngine;

public class option : MonoBehaviour {
	public Texture2D cursorTexture;//マウスカーソル
	public GameObject first;
	public GameObject continue_;

	void Awake () {
		GetComponent<BoxCollider2D>().enabled = false;
	}
	
	void OnMouseDown () {
		//マウスを戻す
		Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
		//コライダーオフ
		GetComponent<BoxCollider2D>().enabled = false;
		first.GetComponent<BoxCollider2D>().enabled = false;
		continue_.GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find( "Manager" ).GetComponent<Manager>().clickable = false;
		//フェードイン
		GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
		Invoke( "Option" ,1.2f);

		//タイトルBGM停止
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_before = 0.5f;
		GameObject.Find("BGM").GetComponent<sound_Fade>().vol_after = 0.2f;
		GameObject.Find("BGM").GetComponent<sound_Fade>().start = true;
	}
	/// <summary>
	/// The load is additive, so the title scene stays loaded under the option scene.
	/// </summary>
	void Option () {
		//option読み込み
		Application.LoadLevelAdditive("option");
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
