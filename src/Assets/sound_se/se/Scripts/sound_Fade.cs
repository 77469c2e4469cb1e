/*
 * Once start is set, fades the AudioSource volume linearly from vol_before toward vol_after over
 * Fadetime seconds, assuming 60 frames per second.
 */
using UnityEngine;

public class sound_Fade : MonoBehaviour {
	
	private float fps = 60;
	//after-beforeだけ上がる
	public float vol_before;
	public float vol_after;
	public float Fadetime;
	public bool start;
	
	// Use this for initialization
	void Awake () {
		start = false;
	}
	
	// Update is called once per frame
	void Update () {
		//if文でtrue時のみ発動のようにする
		if(start){
			// Fading from 0 to 1 over 2 s adds 1 / 2 / 60 ≈ 0.0083 each frame.
			GetComponent<AudioSource>().volume += (vol_after - vol_before)/Fadetime / fps;

			if(vol_before < vol_after && GetComponent<AudioSource>().volume >= vol_after) {
				start = false;
			}
			else if(vol_before > vol_after && GetComponent<AudioSource>().volume <= vol_after) {
				start = false;
			}
		}
	}
}
