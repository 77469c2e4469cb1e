using UnityEngine;

//FadeIN / FadeOUT のフェード: 有効になるたびに from から to へ duration 秒でアルファを変える
public class TweenAlphaSprite : MonoBehaviour {
	public float from = 1f;
	public float to = 0f;
	public float duration = 1.2f;
	private float time;

	void OnEnable () {
		time = 0f;
		Alpha(from);
	}

	void Update () {
		time += Time.deltaTime;
		if (time >= duration) {
			Alpha(to);
			//終わったら止まる (次に有効にされたらまた始める)
			enabled = false;
		} else {
			Alpha(from + (to - from) * time / duration);
		}
	}

	void Alpha (float a) {
		Color c = GetComponent<SpriteRenderer>().color;
		c.a = a;
		GetComponent<SpriteRenderer>().color = c;
	}
}
