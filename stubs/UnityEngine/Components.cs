// A stand-in for the Unity engine: the built-in components the scripts use.

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Collider2D : Behaviour { }
	public class BoxCollider2D : Collider2D { }
	public class PolygonCollider2D : Collider2D { }

	public class Animator : Behaviour
	{
		// 最後に再生したステート
		public string state { get; private set; } = "";
		public void Play(string stateName) { state = stateName; }
		public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
		// parameters drive the engine's transitions, which the stand-in does not play
		public void SetBool(string name, bool value) { }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		// how many times it has played
		public int plays { get; private set; }
		public void Play() { plays++; }
		public void Stop() { }
		public void PlayOneShot(AudioClip c) { plays++; }
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1f;
	}

	public class Canvas : Behaviour { }

	public class Camera : Behaviour
	{
		public static Camera main { get { return Host.Main(); } }
		// 正射影カメラ: 画面の中心がカメラの位置、縦 10 単位
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float unit = 10f / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, p.z);
		}
	}

	public class Sprite : Object { }
	public class Texture2D : Object { }
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}
}

namespace UnityEngine.SceneManagement
{
	// two scripts name the namespace and call nothing in it
	internal static class SceneManager { }
}
