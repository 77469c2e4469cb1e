// A stand-in for the Unity engine: objects, components, scripts and their messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public string name { get; set; } = "";

		// 壊されたオブジェクトは null と等しい (エンジンと同じ)
		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return this == (o as Object); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public static implicit operator bool(Object o) { return o != null; }

		// フレームの終わりに壊す
		public static void Destroy(Object o) { if (o != null) Host.destroyQueue.Add(o); }
		public static Object FindObjectOfType(Type type)
		{
			return Host.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
				.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
		}
		public static MonoBehaviour[] FindObjectsOfType()
		{
			return Host.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>()
				.Where(c => !c.destroyed).ToArray();
		}
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			if (go != null) go.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf_ = true, kept;
		public Transform transform { get; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.owner = this;
			components.Add(transform);
			Host.objects.Add(this);
			Host.Made(this);
		}

		public bool activeSelf { get { return activeSelf_; } }
		public bool activeInHierarchy
		{
			get { return !destroyed && activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name)
		{
			return Host.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			// the engine's serializer gives public string fields "" rather than null
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (f.FieldType == typeof(string) && f.GetValue(c) == null) f.SetValue(c, "");
			c.owner = this;
			components.Add(c);
			if (activeInHierarchy && !Host.IsLoading) Host.Wake(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault(c => !(c as Object).destroyed);
		}
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type);
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
		}
		public MonoBehaviour[] GetComponents() { return components.OfType<MonoBehaviour>().Where(c => !c.destroyed).ToArray(); }

		public void SetActive(bool value)
		{
			if (activeSelf_ == value) return;
			activeSelf_ = value;
			// Unlike Unity, deactivating calls no OnDisable here, and reactivating wakes only
			// components that never woke, so scripts already awoken get none of the second
			// OnEnable Unity would send.
			if (value) foreach (GameObject g in Tree().Where(g => g.activeInHierarchy).ToList())
				foreach (Component c in g.components.ToList()) Host.Wake(c);
		}

		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (Transform t in transform.children.ToList())
				foreach (GameObject g in t.gameObject.Tree()) yield return g;
		}

		public void SendMessage(string method) { Send(method, null, false); }
		public void SendMessage(string method, object value) { Send(method, value, true); }
		public void BroadcastMessage(string method) { Broadcast(method, null, false); }
		public void BroadcastMessage(string method, object value) { Broadcast(method, value, true); }

		void Broadcast(string method, object value, bool hasValue)
		{
			bool any = false;
			foreach (GameObject g in Tree().Where(g => g == this || g.activeInHierarchy).ToList())
				any |= g.Deliver(method, value, hasValue);
			if (!any) Debug.LogError("BroadcastMessage " + method + " has no receiver! (" + name + ")");
		}

		void Send(string method, object value, bool hasValue)
		{
			if (!Deliver(method, value, hasValue)) Debug.LogError("SendMessage " + method + " has no receiver! (" + name + ")");
		}

		internal bool Deliver(string method, object value, bool hasValue)
		{
			bool any = false;
			foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().Where(m => !m.destroyed).ToList())
			{
				MethodInfo mi = Host.FindMethod(m.GetType(), method);
				if (mi == null) continue;
				any = true;
				object[] args = mi.GetParameters().Length == 0 ? null
					: new object[] { hasValue ? value : null };
				Host.Call(m, mi, args);
			}
			return any;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public new string name { get { return owner.name; } set { owner.name = value; } }
		public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
		public Component GetComponent(string type) { return owner.GetComponent(type); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public void SendMessage(string method) { owner.SendMessage(method); }
		public void SendMessage(string method, object value) { owner.SendMessage(method, value); }
		public void BroadcastMessage(string method) { owner.BroadcastMessage(method); }
		public void BroadcastMessage(string method, object value) { owner.BroadcastMessage(method, value); }
	}

	public class Behaviour : Component
	{
		bool enabled_ = true;
		public bool enabled
		{
			get { return enabled_; }
			set
			{
				if (enabled_ == value) return;
				enabled_ = value;
				// Turning a script off calls nothing here, where Unity would call OnDisable.
				if (value && this is MonoBehaviour m && m.awoken && owner.activeInHierarchy) Host.Message(m, "OnEnable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		public void Invoke(string method, float time) { Host.Schedule(this, method, time); }
		public bool IsInvoking(string method) { return Host.invokes.Any(i => i.target == this && i.method == method); }
	}

	public class Transform : Component
	{
		Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
		public Vector3 position
		{
			// World position here is the parent's position plus the local one, ignoring the
			// rotation and scale that Unity applies through the parent.
			get { return parent_ == null ? localPosition : parent_.position + localPosition; }
			set { localPosition = parent_ == null ? value : value - parent_.position; }
		}
		public Transform parent
		{
			get { return parent_; }
			set
			{
				// Reparenting keeps localPosition, so the world position moves with the new
				// parent; Unity's parent setter keeps the world position instead.
				parent_?.children.Remove(this);
				parent_ = value;
				parent_?.children.Add(this);
			}
		}
		public void Translate(Vector3 v) { localPosition = localPosition + v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
	}

	public class RectTransform : Transform { }
}
