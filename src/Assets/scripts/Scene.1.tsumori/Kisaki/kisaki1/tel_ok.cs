/*
 * The phone volume panel's OK button is clickable only after open. A click disables it, hides
 * volume and sends tel_text its Text message.
 */
using UnityEngine;

//電話の音量パネルの「OK」
public class tel_ok : MonoBehaviour {
	public GameObject volume;
	public GameObject tel_text;

	private void Awake(){
		this.GetComponent<BoxCollider2D>().enabled = false;
	}

	private void open(){
		this.GetComponent<BoxCollider2D>().enabled = true;
	}

	private void OnMouseDown(){
		this.GetComponent<BoxCollider2D>().enabled = false;
		volume.SetActive (false);
		//次のセリフへ
		tel_text.SendMessage("Text");
	}
}
