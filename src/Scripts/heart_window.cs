/*
 * The backdrop of the heart panel, hidden and unclickable until open. Clicking it hides it, closes
 * heart_canvas, and restores Manager.menu and clickable after a delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class heart_window : MonoBehaviour
{
	public GameObject heart_canvas;

	void Awake(){
		GetComponent<Renderer> ().enabled = false;
		GetComponent<BoxCollider2D>().enabled = false;
	}

	private void open(){
		GetComponent<Renderer> ().enabled = true;
		GetComponent<BoxCollider2D>().enabled = true;
	}

	private void close(){
		GetComponent<Renderer> ().enabled = false;
		GetComponent<BoxCollider2D>().enabled = false;
	}

	void OnMouseDown(){
		GetComponent<Renderer> ().enabled = false;
		GetComponent<BoxCollider2D>().enabled = false;
		heart_canvas.SendMessage ("close");
		// Because the icons' colliders follow menu every frame, they turn back on only after this
		// 0.15 second delay.
		Invoke ("clickable", 0.15f);
	}

	void clickable(){
		GameObject.Find ("Manager").GetComponent<Manager> ().menu = true;
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = true;
	}
}
