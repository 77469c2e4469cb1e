using UnityEngine;

//「たべる」ボタン
public class eat : MonoBehaviour {
	//食べはじめたときの位置
	public string position;
}
