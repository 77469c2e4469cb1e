/*
 * Every frame, this UI Text is rewritten with the display label for the item string in
 * Manager.item. Colour variants of one flower share a label, and bouquets share one label per
 * flower, so the label alone does not tell variants apart. Any string with no case, including
 * tsubo, null or an empty item, clears the text through the default branch.
 */
using UnityEngine;
using UnityEngine.UI;

public class item_name : MonoBehaviour
{
	/// <summary>
	/// Manager is looked up by name every frame, so a scene with no object named Manager throws
	/// here every frame.
	/// </summary>
	void Update(){
		// Matching is exact and case-sensitive. "anpan" gets its label, but "Anpan" falls to
		// default and blanks the text.
		switch(GameObject.Find("Manager").GetComponent<Manager> ().item){
		// Each food item gets its own label.
		case"anpan":
			gameObject.GetComponent<Text> ().text = "あんぱん";
			break;
		case"sandwitch":
			gameObject.GetComponent<Text> ().text = "サンドウィッチ";
			break;
		case"hotdog":
			gameObject.GetComponent<Text> ().text = "ホットドッグ";
			break;
		case"crowassan":
			gameObject.GetComponent<Text> ().text = "クロワッサン";
			break;
		case"chococorone":
			gameObject.GetComponent<Text> ().text = "チョココロネ";
			break;
		// For single flowers, the two margaret, tulip, rose, carnation and dahlia strings each
		// share one label per flower. The three anemone strings also share one label.
		case "margaret_white":
			gameObject.GetComponent<Text> ().text = "マーガレット";
			break;
		case "margaret_pink":	
			gameObject.GetComponent<Text> ().text = "マーガレット";
			break;
		case "tulip_red":
			gameObject.GetComponent<Text> ().text = "チューリップ";
			break;
		case "tulip_yellow":
			gameObject.GetComponent<Text> ().text = "チューリップ";
			break;
		case "rose_red":
			gameObject.GetComponent<Text> ().text = "バラ";
			break;
		case "rose_white":
			gameObject.GetComponent<Text> ().text = "バラ";
			break;
		case "carnation_red":
			gameObject.GetComponent<Text> ().text = "カーネーション";
			break;
		case "carnation_pink":
			gameObject.GetComponent<Text> ().text = "カーネーション";
			break;
		case "marigold":
			gameObject.GetComponent<Text> ().text = "マリーゴールド";
			break;
		case "lily":
			gameObject.GetComponent<Text> ().text = "ユリ";
			break;
		case "dahlia_pink":
			gameObject.GetComponent<Text> ().text = "ダリア";
			break;
		case "dahlia_white":
			gameObject.GetComponent<Text> ().text = "ダリア";
			break;
		case "rosemary":
			gameObject.GetComponent<Text> ().text = "ローズマリー";
			break;
		case "anemone_blue":
			gameObject.GetComponent<Text> ().text = "アネモネ";
			break;
		case "anemone_red":
			gameObject.GetComponent<Text> ().text = "アネモネ";
			break;
		case "anemone_purple":
			gameObject.GetComponent<Text> ().text = "アネモネ";
			break;
		// Bouquet labels. Some contain a newline so the text wraps at that point. All colour
		// variants of a bouquet return the same string.
		case "margaret_bouquet_white":
			gameObject.GetComponent<Text> ().text = "マーガレットの\n花束";
			break;
		case "margaret_bouquet_pink":
			gameObject.GetComponent<Text> ().text = "マーガレットの\n花束";
			break;
		case "margaret_bouquet_whitepink":
			gameObject.GetComponent<Text> ().text = "マーガレットの\n花束";
			break;
		case "tulip_bouquet_red":
			gameObject.GetComponent<Text> ().text = "チューリップの\n花束";
			break;
		case "tulip_bouquet_yellow":
			gameObject.GetComponent<Text> ().text = "チューリップの\n花束";
			break;
		case "tulip_bouquet_redyellow":
			gameObject.GetComponent<Text> ().text = "チューリップの\n花束";
			break;
		case "rose_bouquet_red":
			gameObject.GetComponent<Text> ().text = "バラの花束";
			break;
		case "rose_bouquet_white":
			gameObject.GetComponent<Text> ().text = "バラの花束";
			break;
		case "rose_bouquet_redwhite":
			gameObject.GetComponent<Text> ().text = "バラの花束";
			break;
		case "carnation_bouquet_red":
			gameObject.GetComponent<Text> ().text = "カーネーション\nの花束";
			break;
		case "carnation_bouquet_pink":
			gameObject.GetComponent<Text> ().text = "カーネーション\nの花束";
			break;
		case "carnation_bouquet_redpink":
			gameObject.GetComponent<Text> ().text = "カーネーション\nの花束";
			break;
		// The marigold, lily and rosemary bouquets have one item string each, so each has a single
		// case.
		case "marigold_bouquet":
			gameObject.GetComponent<Text> ().text = "マリーゴールド\nの花束";
			break;
		case "lily_bouquet":
			gameObject.GetComponent<Text> ().text = "ユリの花束";
			break;
		case "rosemary_bouquet":
			gameObject.GetComponent<Text> ().text = "ローズマリーの花束";
			break;
		case "dahlia_bouquet_pink":
			gameObject.GetComponent<Text> ().text = "ダリアの花束";
			break;
		case "dahlia_bouquet_white":
			gameObject.GetComponent<Text> ().text = "ダリアの花束";
			break;
		case "dahlia_bouquet_pinkwhite":
			gameObject.GetComponent<Text> ().text = "ダリアの花束";
			break;
		// All seven anemone bouquet strings give the same label.
		case "anemone_bouquet_blue":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_red":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_purple":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_bluered":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_redpurple":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_bluepurple":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		case "anemone_bouquet_blueredpurple":
			gameObject.GetComponent<Text> ().text = "アネモネの花束";
			break;
		// Covers unknown items, null and tsubo. Because this runs every frame, the label from a
		// previous item does not stay on screen.
		default:
			gameObject.GetComponent<Text> ().text = string.Empty;
			break;
		}
	}
}
