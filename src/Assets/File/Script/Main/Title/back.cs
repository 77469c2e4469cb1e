/*
 * Clicking this object loads the title scene through FadeManager and passes 1.2 as the second
 * argument.
 */
using UnityEngine;

public class back : MonoBehaviour {
	
	void OnMouseDown () {
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title" , 1.2f);
	}
}
