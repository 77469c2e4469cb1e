using UnityEngine;

//お客さんのリアクション (ふきだし)
public class part_time_reaction : MonoBehaviour {
	//"call" "pop" "miss" ""
	public string mode = "";
}
