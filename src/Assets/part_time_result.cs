/*
 * Result reads the two counts from part_time, writes the wages back there and the three lines
 * here, then enables the collider; a click disables it and sends END to part_time.
 */
using UnityEngine;
using UnityEngine.UI;

//アルバイトのリザルト画面 (Result / Result_android)
//給料 = (料理をはこんだ数 × 100 + さげたお皿の数 × 20) × アルバイトのレベル
public class part_time_result : MonoBehaviour {
	public GameObject part_time;

	void Awake () {
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void Result () {
		int menu_count = part_time.GetComponent<part_time>().menu_count;
		int dish_count = part_time.GetComponent<part_time>().dish_count;
		// Example: 5 dishes, 3 plates at level 2 gives (500 + 60) × 2 = 1120.
		int wages = (menu_count * 100 + dish_count * 20) * GameObject.Find("Manager").GetComponent<Manager>().part_time_lv;
		part_time.GetComponent<part_time>().wages = wages;
		GetComponent<Text>().text = "はこんだ料理\u3000" + menu_count + "\nさげたお皿\u3000" + dish_count + "\nきゅうりょう\u3000" + wages + "円";
		GetComponent<BoxCollider2D>().enabled = true;
	}

	void OnMouseDown () {
		GetComponent<BoxCollider2D>().enabled = false;
		part_time.SendMessage("END");
	}
}
