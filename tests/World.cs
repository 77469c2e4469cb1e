using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds a scene's objects as the scene holds them: made, wired, then woken together (as a level load does).
public abstract class World : IDisposable
{
	/// <summary>
	/// Each test gets its own prefs file, so saved values never pass from one test to the next;
	/// Dispose deletes it.
	/// </summary>
	readonly string prefs = Path.Combine(Path.GetTempPath(), "killhim-test-" + Guid.NewGuid() + ".txt");
	protected Manager M;

	protected World()
	{
		// The host is reset before the Manager is made, so the Manager wakes in a clean host.
		Host.Reset();
		Host.Throw = true;
		PlayerPrefs.Path = prefs;
		M = new GameObject("Manager").AddComponent<Manager>();
	}

	public void Dispose() { Host.Reset(); File.Delete(prefs); }

	// an object with these components, woken at Go()
	protected GameObject O(string name, params Type[] components)
	{
		// Objects made between BeginLoad and Go() are woken together, as a level load wakes them.
		Host.BeginLoad();
		GameObject g = new GameObject(name);
		foreach (Type t in components) g.AddComponent(t);
		return g;
	}

	protected T S<T>(string name, params Type[] components) where T : Component
	{
		// T is added last, after the components it may need.
		List<Type> all = new List<Type>(components) { typeof(T) };
		return O(name, all.ToArray()).GetComponent<T>();
	}

	// the scene's other objects behind a script's public GameObject fields: plain sprites named as the fields
	protected T Wire<T>(T c) where T : Component
	{
		foreach (System.Reflection.FieldInfo f in c.GetType().GetFields())
			if (f.FieldType == typeof(GameObject) && (GameObject)f.GetValue(c) == null) f.SetValue(c, O(f.Name, Sprite, Anim));
		return c;
	}

	protected T W<T>(string name, params Type[] components) where T : Component { return Wire(S<T>(name, components)); }

	// a map target: a sprite with its animator, its two colliders (pc_col / android_col) and the scene's objects behind its fields
	protected Component Trigger(Type type, string name, Action<Component> set = null)
	{
		// The collider type comes from how pc_col is declared, and android_col gets the same type.
		Type col = type.GetField("pc_col").FieldType;
		GameObject g = O(name, col, Sprite, Anim, type);
		Component t = g.GetComponent(type);
		type.GetField("pc_col").SetValue(t, g.GetComponent(col));
		type.GetField("android_col").SetValue(t, g.AddComponent(col));
		set?.Invoke(t);
		// Wire runs after set, so fields that set fills are not replaced.
		return Wire(t);
	}

	protected T Trigger<T>(string name, Action<T> set = null) where T : Component
	{
		return (T)Trigger(typeof(T), name, set == null ? null : c => set((T)c));
	}

	protected void Go() { Host.EndLoad(); }

	protected static readonly Type Box = typeof(BoxCollider2D), Poly = typeof(PolygonCollider2D), Sprite = typeof(SpriteRenderer),
		Anim = typeof(Animator), Audio = typeof(AudioSource), Text = typeof(UnityEngine.UI.Text), Canvas = typeof(Canvas);

	// FadeIN (0→1) and FadeOUT (1→0), as every scene holds them
	protected void Fades()
	{
		TweenAlphaSprite fin = S<TweenAlphaSprite>("FadeIN", Sprite);
		fin.from = 0f; fin.to = 1f; fin.enabled = false;
		S<TweenAlphaSprite>("FadeOUT", Sprite);
	}

	// the typing sound: text_se and the se it plays
	protected GameObject Se()
	{
		text_se t = S<text_se>("se");
		se s = S<se>("se_1", Audio);
		t.next = s.gameObject; s.se_ = t.gameObject; s.next = s.gameObject;
		return t.gameObject;
	}

	// the line-break mark under a dialogue
	protected GameObject Linebreak()
	{
		// All dialogues in a scene share one line-break mark.
		return GameObject.Find("linebreak") ?? O("linebreak", Sprite, Anim, typeof(linebreak));
	}

	// a dialogue's text with its typing sound and line-break mark
	protected T Dialogue<T>(string name) where T : Component
	{
		T t = S<T>(name, Text, Box, Audio);
		// Dialogue types without an se or linebreak field are left as they are.
		typeof(T).GetField("se")?.SetValue(t, Se());
		typeof(T).GetField("linebreak")?.SetValue(t, Linebreak());
		return t;
	}

	// clicks through a dialogue, a line at a time, until the condition holds (or the clicks run out)
	protected static void Through(Component text, System.Func<bool> until, int clicks = 12)
	{
		for (int i = 0; i < clicks && !until(); i++)
		{
			Host.Wait(1f);
			// No click once the condition holds, so the last line is not skipped; at most 12 s
			// plus 0.5 s pass with the default.
			if (!until()) Host.Click(text.gameObject);
		}
		Host.Wait(0.5f);
	}

	// a seed under which the next Random.Range(min, max) gives this value
	protected static void Seed(int min, int max, int value)
	{
		// Tries seeds from 0 upward; the int overload's max is exclusive, so value must lie
		// between min and max-1 or the search never ends.
		for (int s = 0; ; s++)
		{
			UnityEngine.Random.InitState(s);
			// Seeds again, so the test's own call draws this value.
			if (UnityEngine.Random.Range(min, max) == value) { UnityEngine.Random.InitState(s); return; }
		}
	}

	// sets a script's GameObject fields from these objects, by field name
	protected T Link<T>(T c, System.Collections.Generic.IDictionary<string, GameObject> objects) where T : Component
	{
		foreach (System.Reflection.FieldInfo f in c.GetType().GetFields())
			if (f.FieldType == typeof(GameObject) && objects.TryGetValue(f.Name, out GameObject g)) f.SetValue(c, g);
		return c;
	}

	// a click once the collider has followed the Manager (the scripts switch colliders in Update)
	protected static bool Tap(GameObject g) { Host.Frame(); return Host.Click(g); }
	protected static bool Tap(Component c) { return Tap(c.gameObject); }
	protected static string TextOf(GameObject g) { return g.GetComponent<UnityEngine.UI.Text>().text; }
	protected static string TextOf(Component c) { return TextOf(c.gameObject); }

	protected static string Level { get { return Application.loadedLevelName; } }
	protected static bool Loaded(string level) { return ((IList<string>)Host.Levels).Contains(level); }
}
