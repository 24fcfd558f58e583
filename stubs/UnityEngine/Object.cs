// Stand-in for the Unity engine's object model (not the engine itself): objects, tags, components,
// Unity's "destroyed equals null", Instantiate and Destroy. The frame loop is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;
		internal bool keptOnLoad;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => o != null;
		public override bool Equals(object other) => other is Object o ? this == o : other is null && destroyed;
		public override int GetHashCode() => base.GetHashCode();

		internal void Check()
		{
			// Throws NullReferenceException with Unity's wording, where Unity throws
			// MissingReferenceException.
			if (destroyed) throw new NullReferenceException("The object of type " + GetType().Name + " has been destroyed but you are still trying to access it.");
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The rotation argument is ignored here; Unity applies it to the clone.
			original.Check();
			var source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			var clone = source.CloneTree(map, null);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			foreach (var pair in map)
				if (pair.Value is Component c) Remap(c, map);
			clone.AwakeTree();
			return map[original];
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.DeclaringType.Assembly == typeof(Object).Assembly && !f.IsPublic) continue;
					object v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
					else if (v is Array a)
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is Object e && map.TryGetValue(e, out var m)) copy.SetValue(m, i);
						f.SetValue(c, copy);
					}
					else if (v is IList list && v.GetType().IsGenericType) f.SetValue(c, Activator.CreateInstance(v.GetType(), list));
					else if (v is Material mat) f.SetValue(c, new Material { mainTextureOffset = mat.mainTextureOffset });
				}
		}

		public static void Destroy(Object obj, float t = 0f)
		{
			if (obj is null) return;
			Host.destroys.Add((obj, Host.Time + t));
		}

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? ((Component)target).gameObject;
			// The root of the whole hierarchy is kept here, unlike Unity, which applies
			// DontDestroyOnLoad only to root objects.
			go.transform.root.gameObject.keptOnLoad = true;
		}

		internal Object ShallowCopy() => (Object)MemberwiseClone();
	}

	public class GameObject : Object
	{
		string _tag = "Untagged";
		bool _active = true;
		internal bool inScene = true;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform _transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			_transform = new Transform { gameObject = this };
			components.Add(_transform);
			Host.objects.Add(this);
		}

		/// <summary>
		/// Any string is accepted as a tag here, unlike Unity, which throws when the tag is not
		/// defined in the project.
		/// </summary>
		public string tag { get { Check(); return _tag; } set { Check(); _tag = value; } }
		public Transform transform { get { Check(); return _transform; } }
		public GameObject gameObject => this;
		public bool activeSelf { get { Check(); return _active; } }
		public bool activeInHierarchy => !destroyed && inScene && _active && (_transform.parent is null || _transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			Check();
			_active = value;
			// Only Awake runs, on components not yet awoken; OnEnable and OnDisable are never
			// called here, while Unity calls them whenever the active state changes.
			if (value) AwakeTree();
		}

		public T GetComponent<T>() { Check(); return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { Check(); return components.OfType<T>().ToArray(); }

		public T GetComponentInParent<T>()
		{
			for (var t = transform; t != null; t = t.parent)
			{
				var c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Check();
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) c.CallAwake();
			return c;
		}

		/// <summary>Calls the named method on every script of this object, as Unity's SendMessage.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			// A name that no script answers is ignored here, while Unity's default SendMessage
			// logs an error when nothing receives it.
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				if (!b.destroyed) b.Call(methodName, value, value != null);
		}

		/// <summary>
		/// An undefined tag gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Host.objects.FirstOrDefault(o => o.activeInHierarchy && o._tag == tag);
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Host.objects.Where(o => o.activeInHierarchy && o._tag == tag).ToArray();

		internal IEnumerable<GameObject> Tree() => new[] { this }.Concat(_transform.children.SelectMany(c => c.gameObject.Tree()));

		internal void AwakeTree()
		{
			if (!activeInHierarchy) return;
			foreach (var c in components.ToList()) if (!c.awoken && !c.destroyed) c.CallAwake();
			foreach (var child in _transform.children.ToList()) child.gameObject.AwakeTree();
		}

		internal GameObject CloneTree(Dictionary<Object, Object> map, Transform parent)
		{
			var go = new GameObject(name) { _tag = _tag, _active = _active };
			map[this] = go;
			map[_transform] = go._transform;
			go._transform.parent = parent;
			go._transform.localPosition = _transform.localPosition;
			go._transform.localScale = _transform.localScale;
			foreach (var c in components)
			{
				if (c is Transform) continue;
				var copy = (Component)c.ShallowCopy();
				copy.gameObject = go;
				copy.Reset();
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in _transform.children) child.gameObject.CloneTree(map, go._transform);
			return go;
		}

		internal void MarkDestroyed()
		{
			foreach (var go in Tree().ToList())
			{
				foreach (var c in go.components) c.destroyed = true;
				go.destroyed = true;
				Host.objects.Remove(go);
			}
			_transform.parent = null;
		}
	}

	public class Component : Object
	{
		GameObject _gameObject;
		internal bool awoken;

		public GameObject gameObject { get { Check(); return _gameObject; } internal set { _gameObject = value; } }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);

		internal virtual void Reset() { awoken = false; }
		internal virtual void CallAwake() { awoken = true; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override void Reset() { base.Reset(); started = false; }
		internal override void CallAwake() { base.CallAwake(); Call("Awake"); }

		/// <summary>Calls a method of this script by name, private ones too; one without parameters also takes a value.</summary>
		internal void Call(string methodName, object value = null, bool withValue = false)
		{
			for (var t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == methodName).OrderByDescending(x => withValue ? x.GetParameters().Length : -x.GetParameters().Length)
					.FirstOrDefault(x => x.GetParameters().Length == 0 || withValue && x.GetParameters().Length == 1);
				if (m == null) continue;
				try
				{
					object result = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
					if (result is IEnumerator routine) StartCoroutine(routine);
				}
				catch (TargetInvocationException e) { Host.Fail(e.InnerException); }
				return;
			}
		}

		public void Invoke(string methodName, float time) => Host.invokes.Add(new Host.Pending(this, methodName, Host.Time + time));
		public void CancelInvoke() => Host.invokes.RemoveAll(i => i.target == this);
		public void CancelInvoke(string methodName) => Host.invokes.RemoveAll(i => i.target == this && i.method == methodName);
		public bool IsInvoking(string methodName) => Host.invokes.Any(i => i.target == this && i.method == methodName);

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine { owner = this, routine = routine };
			Host.Resume(c);
			return c;
		}
	}

	public class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position
		{
			// World position here adds only the parents' offsets, while Unity also applies each
			// parent's rotation and scale.
			get => _parent is null ? localPosition : _parent.position + localPosition;
			set => localPosition = _parent is null ? value : value - _parent.position;
		}

		/// <summary>The parent; setting it keeps the world position, as in Unity.</summary>
		public Transform parent
		{
			get => _parent;
			set
			{
				var world = position;
				_parent?.children.Remove(this);
				_parent = value;
				_parent?.children.Add(this);
				position = world;
				if (value != null)
					foreach (var go in gameObject.Tree()) go.inScene = value.gameObject.inScene;
			}
		}

		public Transform root => _parent is null ? this : _parent.root;
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal bool endOfFrame;
	}
}
