// A stand-in for the Unity engine: input, time, random numbers, saved preferences, the application and the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum CursorMode { Auto }

	public static class Cursor
	{
		// no pointer is drawn here
		public static void SetCursor(Texture2D t, Vector2 hotspot, CursorMode mode) { }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
		/// <summary>
		/// Always 0 here: no touch is ever reported, unlike Unity on touch devices.
		/// </summary>
		public static int touchCount { get { return 0; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Host.pressed; }
		/// <summary>
		/// Unlike Unity, where this stays true while the button is held, it is true only from a
		/// Host press until the next frame's Updates have run.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && Host.pressed; }
		/// <summary>
		/// Always false: a release is never reported, while Unity gives true on the frame the
		/// button goes up.
		/// </summary>
		public static bool GetMouseButtonUp(int button) { return false; }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Random
	{
		internal static System.Random rng = new System.Random();
		public static void InitState(int seed) { rng = new System.Random(seed); }
		// エンジンと同じく max は含まない
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
	}

	public static class Mathf
	{
		public static float Max(float a, float b) { return Math.Max(a, b); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 640;
		public static int height { get; private set; } = 480;
		public static bool fullScreen { get; private set; }
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
		internal static void Reset() { SetResolution(640, 480, false); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; } = "";
		public static string openedURL { get; private set; }
		// シーンファイルは読まない: ホストがシーンの中身を作る
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Host.levels.Add(name);
			foreach (GameObject g in Host.objects.Where(g => !g.kept && !Kept(g)).ToList()) Object.Destroy(g);
		}
		static bool Kept(GameObject g) { return g.transform.parent != null && (g.transform.parent.gameObject.kept || Kept(g.transform.parent.gameObject)); }
		public static void LoadLevelAdditive(string name) { Host.levels.Add(name); }
		public static void OpenURL(string url) { openedURL = url; }
		internal static void Reset() { loadedLevelName = ""; openedURL = null; }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static string path;

		// 保存先のファイル (既定はユーザーのデータフォルダ)
		public static string Path
		{
			get { return path ??= System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "killhim", "PlayerPrefs.txt"); }
			set { path = value; values.Clear(); Read(); loaded = true; }
		}

		static void Read()
		{
			if (!File.Exists(Path)) return;
			foreach (string line in File.ReadAllLines(Path))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
			}
		}

		static void Write()
		{
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path)));
			File.WriteAllLines(Path, values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(kv.Value)));
		}

		static bool loaded;
		static Dictionary<string, string> Values { get { if (!loaded) { loaded = true; Read(); } return values; } }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) Write(); }
		/// <summary>
		/// Each set or delete rewrites the whole file at once, where Unity holds changes until Save
		/// or quit.
		/// </summary>
		public static void SetInt(string key, int value) { Values[key] = value.ToString(); Write(); }
		public static void SetString(string key, string value) { Values[key] = value ?? ""; Write(); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int def) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : def; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string def) { return Values.TryGetValue(key, out string v) ? v : def; }
	}
}
