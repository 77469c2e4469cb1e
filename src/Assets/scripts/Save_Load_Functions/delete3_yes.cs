/*
 * Confirms the deletion of save slot 3. A click removes that slot's PlayerPrefs keys, and
 * save3_item's children re-run Start so the slot display reloads from the missing keys. It then
 * has delete_no close the whole confirmation dialog. The collider starts off and changes only
 * through the open and close messages, apart from this handler.
 */
using UnityEngine;

public class delete3_yes : MonoBehaviour {

	public Texture2D cursorTexture;
	public GameObject delete_no;
	public GameObject save3_item;

	void Awake()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown()
	{GetComponent<BoxCollider2D>().enabled = false;
		delete_no.SendMessage ("close");

		//saveの削除
		PlayerPrefs.DeleteKey ("save3");
		// Every key written when slot 3 is saved must be listed in this block, or that key
		// survives deletion.
		PlayerPrefs.DeleteKey ("save3_story");
		PlayerPrefs.DeleteKey ("save3_day");
		PlayerPrefs.DeleteKey ("save3_time");
		PlayerPrefs.DeleteKey ("save3_money");
		PlayerPrefs.DeleteKey ("save3_item_int");
		PlayerPrefs.DeleteKey ("save3_anpan");
		PlayerPrefs.DeleteKey ("save3_sandwitch");
		PlayerPrefs.DeleteKey ("save3_hotdog");
		PlayerPrefs.DeleteKey ("save3_crowassan");
		PlayerPrefs.DeleteKey ("save3_chococorone");
		PlayerPrefs.DeleteKey ("save3_item1");
		PlayerPrefs.DeleteKey ("save3_item2");
		PlayerPrefs.DeleteKey ("save3_item3");
		PlayerPrefs.DeleteKey ("save3_item4");
		PlayerPrefs.DeleteKey ("save3_item5");
		PlayerPrefs.DeleteKey ("save3_item6");
		PlayerPrefs.DeleteKey ("save3_item7");
		PlayerPrefs.DeleteKey ("save3_item8");
		PlayerPrefs.DeleteKey ("save3_item9");
		PlayerPrefs.DeleteKey ("save3_item10");
		PlayerPrefs.DeleteKey ("save3_item11");
		PlayerPrefs.DeleteKey ("save3_item12");
		PlayerPrefs.DeleteKey ("save3_item13");
		PlayerPrefs.DeleteKey ("save3_item14");
		PlayerPrefs.DeleteKey ("save3_item15");
		PlayerPrefs.DeleteKey ("save3_item16");
		PlayerPrefs.DeleteKey ("save3_item17");
		PlayerPrefs.DeleteKey ("save3_item18");
		PlayerPrefs.DeleteKey ("save3_item19");

		//ウィンドウの更新
		save3_item.BroadcastMessage ("Start");

		// This runs delete_no's click handler directly. That closes every dialog part and sets
		// Manager.clickable back to true, so the player does not need a second click.
		delete_no.SendMessage ("OnMouseDown");
	}

	void OnMouseEnter()
	{
		Cursor.SetCursor(cursorTexture,new Vector2(12,8), CursorMode.Auto);
	}

	void OnMouseExit()
	{
		Cursor.SetCursor(null,Vector2.zero, CursorMode.Auto);
	}

	/// <summary>
	/// delete_save3 sends open to show the dialog, and delete_no sends close to hide it.
	/// </summary>
	void open()
	{
		GetComponent<BoxCollider2D>().enabled = true;
	}
	void close()
	{
		GetComponent<BoxCollider2D>().enabled = false;
	}
}
