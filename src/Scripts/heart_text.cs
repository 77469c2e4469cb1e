/*
 * Every frame, this Text is set to a fixed line chosen by Manager.story. Each value from 0 to 8
 * has a line, and several values share the same line. Any other value leaves the last text in
 * place.
 */
using UnityEngine;
using UnityEngine.UI;

public class heart_text : MonoBehaviour
{
	public string text;

	void Update(){
		// Story is looked up every frame, so a change shows on the next frame.
		switch(GameObject.Find("Manager").GetComponent<Manager> ().story){
		case 0:
			gameObject.GetComponent<Text> ().text = "デバッグ中。";
			break;
		case 1:
			gameObject.GetComponent<Text> ().text = "夜にレストランで\nとりひきだ。";
			break;
		case 2:
			gameObject.GetComponent<Text> ().text = "とりひきしっぱい\nの原因をさがす";
			break;
		case 3:
			gameObject.GetComponent<Text> ().text = "とりひきしっぱい\nの原因をさがす";
			break;
		case 4:
			gameObject.GetComponent<Text> ().text = "ゴーストを\nとりつかせよう";
			break;
		case 5:
			gameObject.GetComponent<Text> ().text = "ゴーストのねがい\nおなかいっぱい";
			break;
		case 6:
			gameObject.GetComponent<Text> ().text = "ゴーストのねがい\nおなかいっぱい";
			break;
		case 7:
			gameObject.GetComponent<Text> ().text = "ゴーストのねがい\nおなかいっぱい";
			break;
		case 8:
			gameObject.GetComponent<Text> ().text = "ゴーストのねがい\n女にもてたい";
			break;
		}
	}

}
