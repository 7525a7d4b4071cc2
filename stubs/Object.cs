// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform and the
// MonoBehaviour messages). Unity cannot run here; this lets the game's own scripts run unchanged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public Object() { }

		static bool dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		// Unity's rule: a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			if (dead(a) || dead(b)) return dead(a) && dead(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override string ToString() { return name; }

		/// <summary>
		/// The game copies whole prefab objects only.
		/// </summary>
		public static Object Instantiate(Object original) { return StandIn.cloneTree((GameObject)original); }

		/// <summary>
		/// Given a component, this throws an invalid cast here, since only a GameObject is cloned;
		/// Unity copies the component's whole GameObject and returns the copied component.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		/// <summary>
		/// Destruction happens at once here, with OnDestroy called on the spot, whereas Unity waits
		/// until the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (dead(obj)) return;
			if (obj is GameObject go) StandIn.destroyTree(go, true);
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				StandIn.destroyComponent(c);
			}
			else obj.destroyed = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		bool active = true;
		readonly Transform trans;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			// Every object gets a RectTransform here, where Unity gives a new GameObject a plain
			// Transform.
			trans = new RectTransform();
			trans.gameObject = this;
			components.Add(trans);
			if (inScene) StandIn.roots.Add(this);
		}

		public Transform transform { get { return trans; } }
		public bool activeSelf { get { return active; } }

		/// <summary>
		/// Prefab assets are never active in the scene.
		/// </summary>
		public bool activeInHierarchy
		{
			get
			{
				if (!active || destroyed) return false;
				if (trans.parent == null) return !isAsset;
				return trans.parent.gameObject.activeInHierarchy;
			}
		}

		internal void setActiveQuiet(bool value) { active = value; }

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) StandIn.awakeTree(this);
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T t) return t;
			// What the missing scene or prefab would have held is made on first use.
			if (typeof(T).IsAbstract) return null;
			// Unity returns null for a component the object lacks; this stub adds one instead.
			return AddComponent<T>();
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = StandIn.create(type, this);
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (f.FieldType.IsArray && f.GetValue(c) == null)
					f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
			components.Add(c);
			if (activeInHierarchy) StandIn.awake(c);
			return c;
		}

		/// <summary>
		/// Finds a live scene object by name, searching every level.
		/// </summary>
		public static GameObject Find(string name)
		{
			// A name that contains '/' is compared whole here, whereas Unity treats it as a path
			// through the hierarchy.
			foreach (GameObject g in StandIn.Live())
				if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken;
		internal bool started;

		public GameObject gameObject { get { return go; } internal set { go = value; } }
		public override string name { get { return go.name; } set { go.name = value; } }
		public Transform transform { get { return go.transform; } }

		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;

		public Transform parent { get { return parentT; } set { SetParent(value); } }

		public Vector3 position
		{
			// Only parent positions are summed here, in both the getter and the setter; the parent
			// scale and rotation, which Unity applies, are ignored.
			get { return parentT == null ? localPosition : parentT.position + localPosition; }
			set { localPosition = parentT == null ? value : value - parentT.position; }
		}


		public void SetParent(Transform p) { SetParent(p, true); }

		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 world = position;
			if (parentT != null) parentT.children.Remove(this);
			else StandIn.roots.Remove(go);
			parentT = p;
			if (p != null) p.children.Add(this);
			else StandIn.roots.Add(go);
			if (worldPositionStays) position = world;
			StandIn.awakeTree(go);
		}

		/// <summary>
		/// Follows a path of child names split by '/'; a missing child is made empty on first use.
		/// </summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = t.children.FirstOrDefault(c => c.go.name == part);
				// Unity's Transform.Find returns null for a missing child instead of making one.
				if (next == null)
				{
					GameObject child = new GameObject(part, false);
					next = child.transform;
					next.parentT = t;
					t.children.Add(next);
				}
				t = next;
			}
			return t;
		}

		public void SetSiblingIndex(int index)
		{
			List<Transform> list = siblings();
			list.Remove(this);
			list.Insert(Math.Min(Math.Max(index, 0), list.Count), this);
		}

		public void SetAsLastSibling()
		{
			List<Transform> list = siblings();
			list.Remove(this);
			list.Add(this);
		}

		List<Transform> siblings()
		{
			if (parentT != null) return parentT.children;
			// For a root object this is a new list, so SetSiblingIndex and SetAsLastSibling leave
			// the order of the roots unchanged here, unlike Unity, which reorders root objects.
			return StandIn.roots.Select(g => g.transform).ToList();
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	/// <summary>
	/// What the engine itself does around the scripts: the scene, the frame loop, the messages,
	/// prefab assets and copies. The host and the tests drive the game through these calls.
	/// </summary>
	public static class StandIn
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Runs one frame of dt seconds: time advances, then Start and Update reach every live,
		/// active behaviour.
		/// </summary>
		public static void Frame(float dt)
		{
			Time.deltaTime = dt;
			Time.time += dt;
			Time.realtimeSinceStartup += dt;
			List<MonoBehaviour> live = Live().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in live)
			{
				if (b.started || b.destroyed || !b.gameObject.activeInHierarchy) continue;
				b.started = true;
				send(b, "Start");
			}
			foreach (MonoBehaviour b in live)
				if (!b.destroyed && b.gameObject.activeInHierarchy) send(b, "Update");
		}

		/// <summary>
		/// Empties the scene, the registered assets, time and input, for a fresh start.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject g in roots.ToList()) destroyTree(g, false);
			roots.Clear();
			assets.Clear();
			Time.deltaTime = 0;
			Time.time = 0;
			Time.realtimeSinceStartup = 0;
			Input.touches.Clear();
		}

		/// <summary>
		/// Makes a prefab asset: out of the scene, given no messages, unseen by GameObject.Find.
		/// </summary>
		public static GameObject Asset(string name)
		{
			return new GameObject(name, false) { isAsset = true };
		}

		public static void Register(string path, Object asset) { assets[path] = asset; }

		internal static Object load(string path, Type type)
		{
			if (assets.TryGetValue(path, out Object found) && type.IsInstanceOfType(found)) return found;
			// Missing art: a blank placeholder named after the path.
			Object blank = type == typeof(Sprite) ? new Sprite { name = path } : (Object)Asset(path);
			if (type.IsInstanceOfType(blank)) assets[path] = blank;
			return type.IsInstanceOfType(blank) ? blank : null;
		}

		/// <summary>
		/// Every object in the scene, each before its children.
		/// </summary>
		public static IEnumerable<GameObject> Live()
		{
			foreach (GameObject g in roots.ToList())
				foreach (GameObject d in Tree(g)) yield return d;
		}

		public static IEnumerable<GameObject> Tree(GameObject g)
		{
			yield return g;
			foreach (Transform c in g.transform.children.ToList())
				foreach (GameObject d in Tree(c.go)) yield return d;
		}

		internal static Component create(Type type, GameObject owner)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = owner;
			return c;
		}

		internal static void awake(Component c)
		{
			if (c.awoken || c.destroyed) return;
			c.awoken = true;
			send(c, "Awake");
		}

		internal static void awakeTree(GameObject g)
		{
			if (!g.activeInHierarchy) return;
			foreach (Component c in g.components.ToList()) awake(c);
			foreach (Transform t in g.transform.children.ToList()) awakeTree(t.go);
		}

		internal static void destroyTree(GameObject g, bool detach)
		{
			if (g.destroyed) return;
			if (detach)
			{
				if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
				else roots.Remove(g);
			}
			foreach (Transform t in g.transform.children.ToList()) destroyTree(t.go, false);
			g.destroyed = true;
			foreach (Component c in g.components.ToList()) destroyComponent(c);
		}

		internal static void destroyComponent(Component c)
		{
			if (c.destroyed) return;
			c.destroyed = true;
			if (c.awoken) send(c, "OnDestroy");
		}

		/// <summary>
		/// Messages are found by name whatever their visibility; the most derived one is called.
		/// </summary>
		static void send(Component c, string message)
		{
			Type type = c.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[(type, message)] = m;
			}
			try { m?.Invoke(c, null); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		}

		/// <summary>
		/// Copies a whole tree with every component's fields; a reference to an object inside the
		/// copied tree points at its copy.
		/// </summary>
		internal static GameObject cloneTree(GameObject source)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = copyObjects(source, null, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.ToList())
				if (pair.Key is Component from && !(from is Transform))
					copyFields(from, (Component)pair.Value, map);
			roots.Add(copy);
			awakeTree(copy);
			return copy;
		}

		static GameObject copyObjects(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name, false);
			copy.setActiveQuiet(source.activeSelf);
			Transform from = source.transform, to = copy.transform;
			to.localPosition = from.localPosition;
			to.localScale = from.localScale;
			to.localEulerAngles = from.localEulerAngles;
			if (parent != null) { to.parentT = parent; parent.children.Add(to); }
			map[source] = copy;
			map[from] = to;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component cc = create(c.GetType(), copy);
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in from.children) copyObjects(child.go, to, map);
			return copy;
		}

		static void copyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = f.IsPublic || t.Assembly == typeof(StandIn).Assembly;
					if (!serialized || f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) continue;
					f.SetValue(to, remap(f.GetValue(from), map));
				}
			}
		}

		static object remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out Object mapped)) return mapped;
			if (value is Array a)
			{
				Array copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(remap(copy.GetValue(i), map), i);
				return copy;
			}
			return value;
		}
	}
}
