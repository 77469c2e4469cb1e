// A stand-in for the Unity engine: the host loop. It creates nothing itself; the example and the tests
// build a scene's objects, then step frames, let game time pass and click through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Host
	{
		internal sealed class Pending { public MonoBehaviour target; public string method; public double due; public long order; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<string> levels = new List<string>();
		internal static bool pressed;
		static long order;
		static double now;

		/// <summary>The levels loaded (LoadLevel and LoadLevelAdditive), in order.</summary>
		public static IReadOnlyList<string> Levels { get { return levels; } }
		/// <summary>Throw script exceptions at once instead of logging them as the engine does.</summary>
		public static bool Throw { get; set; }

		static List<GameObject> loading;
		internal static bool IsLoading { get { return loading != null; } }
		internal static void Made(GameObject g) { loading?.Add(g); }

		/// <summary>A level's load: the objects made from now on wake (Awake, OnEnable) together at EndLoad, once all are made and wired.</summary>
		public static void BeginLoad() { loading ??= new List<GameObject>(); }

		public static void EndLoad()
		{
			List<GameObject> made = loading ?? new List<GameObject>();
			loading = null;
			foreach (GameObject g in made)
				if (g.activeInHierarchy) foreach (Component c in g.components.ToList()) Wake(c);
		}

		/// <summary>Empties the world: objects, pending Invokes, levels, errors, time.</summary>
		public static void Reset()
		{
			foreach (GameObject g in objects) { g.destroyed = true; foreach (Component c in g.components) c.destroyed = true; }
			objects.Clear(); destroyQueue.Clear(); invokes.Clear(); levels.Clear();
			pressed = false; now = 0; loading = null; Time.time = 0f; Time.deltaTime = 0f;
			Screen.Reset(); Application.Reset(); AudioListener.volume = 1f;
		}

		/// <summary>One frame: FixedUpdate, Start of new scripts, Update, the Invokes now due, then destroys.</summary>
		public static void Frame(float dt = 1f / 60f)
		{
			Time.deltaTime = dt;
			now += dt;
			Time.time = (float)now;
			foreach (MonoBehaviour m in Live()) Message(m, "FixedUpdate");
			foreach (MonoBehaviour m in Live().Where(m => !m.started)) { m.started = true; Message(m, "Start"); }
			foreach (MonoBehaviour m in Live()) Message(m, "Update");
			pressed = false;
			FireInvokes();
			Flush();
		}

		/// <summary>Lets game time pass, frame by frame.</summary>
		public static void Wait(float seconds, float dt = 1f / 60f)
		{
			double end = now + seconds - dt / 2.0;
			while (now < end) Frame(dt);
		}

		/// <summary>A mouse press on the object, as the engine gives it: only on an active object with an enabled Collider2D.</summary>
		public static bool Click(GameObject go)
		{
			pressed = true;
			if (go == null || !go.activeInHierarchy) return false;
			Collider2D col = go.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled && !c.destroyed);
			if (col == null) return false;
			foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToList()) Message(m, "OnMouseDown");
			Flush();
			return true;
		}

		/// <summary>A mouse press on no object (the pointer and the move map see it).</summary>
		public static void Press() { pressed = true; }

		static List<MonoBehaviour> Live()
		{
			return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>())
				.Where(m => m.enabled && m.awoken && !m.destroyed).ToList();
		}

		static void FireInvokes()
		{
			while (true)
			{
				Pending p = invokes.Where(i => i.due <= now + 1e-6).OrderBy(i => i.due).ThenBy(i => i.order).FirstOrDefault();
				if (p == null) return;
				invokes.Remove(p);
				// as in the engine, an Invoke still fires while its object is inactive
				if (p.target.destroyed) continue;
				MethodInfo mi = FindMethod(p.target.GetType(), p.method);
				if (mi == null) { Debug.LogError("Trying to Invoke method: " + p.target.GetType().Name + "." + p.method + " couldn't be called."); continue; }
				Call(p.target, mi, mi.GetParameters().Length == 0 ? null : new object[mi.GetParameters().Length]);
			}
		}

		static void Flush()
		{
			while (destroyQueue.Count > 0)
			{
				List<Object> list = destroyQueue.ToList();
				destroyQueue.Clear();
				foreach (Object o in list)
				{
					if (o is GameObject g)
						foreach (GameObject t in g.Tree().ToList())
						{
							t.destroyed = true;
							foreach (Component c in t.components) c.destroyed = true;
							objects.Remove(t);
						}
					else o.destroyed = true;
				}
				invokes.RemoveAll(i => i.target.destroyed);
			}
		}

		internal static void Schedule(MonoBehaviour m, string method, float time)
		{
			invokes.Add(new Pending { target = m, method = method, due = now + time, order = order++ });
		}

		// Awake, then OnEnable, once the object is active
		internal static void Wake(Component c)
		{
			if (!(c is MonoBehaviour m) || m.awoken) return;
			m.awoken = true;
			Message(m, "Awake");
			if (m.enabled && !m.destroyed) Message(m, "OnEnable");
		}

		internal static void Message(MonoBehaviour m, string name)
		{
			MethodInfo mi = FindMethod(m.GetType(), name);
			if (mi != null && mi.GetParameters().Length == 0) Call(m, mi, null);
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo found)) methods[(type, name)] = found = Lookup(type, name);
			return found;
		}

		static MethodInfo Lookup(Type t, string name)
		{
			for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
				if (mi != null) return mi;
			}
			return null;
		}

		internal static void Call(MonoBehaviour m, MethodInfo mi, object[] args)
		{
			try { mi.Invoke(m, args); }
			catch (TargetInvocationException e)
			{
				if (Throw) ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				Debug.LogError(m.GetType().Name + "." + mi.Name + ": " + e.InnerException);
			}
		}

		internal static Camera Main()
		{
			return objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
		}
	}
}
