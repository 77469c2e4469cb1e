/*
 * Fades to black, loads a scene and fades back, taking interval seconds each way and exposing the
 * darkness as fadeAlpha. Only the first instance survives, and it persists across loads. LoadLevel
 * calls made during a fade are ignored.
 */
using UnityEngine;

//暗転してシーンを変え、明るく戻す
public class FadeManager : SingletonMonoBehaviour<FadeManager> {
	//暗転の濃さ (0=見える 1=まっくら)
	public float fadeAlpha;
	private bool fading;
	private bool back;
	private string scene;
	private float interval;
	private float time;

	void Awake () {
		if (this != Instance) {
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	public void LoadLevel (string scene, float interval) {
		if (fading) {
			return;
		}
		this.scene = scene;
		this.interval = interval;
		time = 0f;
		back = false;
		fading = true;
	}

	void Update () {
		if (!fading) {
			return;
		}
		time += Time.deltaTime;
		if (!back) {
			// For example, interval 2 at time 0.5 gives 0.25, and Min caps the value at 1 on the
			// last frame.
			fadeAlpha = System.Math.Min(time / interval, 1f);
			if (time >= interval) {
				Application.LoadLevel(scene);
				time = 0f;
				// The timer restarts so the fade back also runs from 0 to interval.
				back = true;
			}
		} else {
			fadeAlpha = System.Math.Max(1f - time / interval, 0f);
			if (time >= interval) {
				fading = false;
			}
		}
	}
}
