// Stand-in for the Unity engine: the host's part. Unity's player runs the frames, loads scenes and
// sends input; here a test or the example does, through this class: advance the clock in frames,
// press a key, register a prefab, the scene hook, reset, and fill a component's empty object fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float FrameTime = 0.02f;
		static long frame;
		public static double Time => frame * (double)FrameTime;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(Object target, double at)> destroys = new List<(Object, double)>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static System.Random random = new System.Random(0);

		/// <summary>Every level asked for through Application.LoadLevel/LoadLevelAsync, in order.</summary>
		public static readonly List<int> LevelsLoaded = new List<int>();
		/// <summary>Called with the level's number once a level has loaded, to build its scene.</summary>
		public static Action<int> SceneLoaded;
		public static readonly List<string> Logs = new List<string>();
		/// <summary>Exceptions thrown by the scripts: Unity logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		public static readonly List<string> OpenedUrls = new List<string>();
		public static bool QuitCalled;
		public static Vector3 MousePosition;

		internal sealed class Pending
		{
			public readonly MonoBehaviour target;
			public readonly string method;
			public readonly double at;
			public Pending(MonoBehaviour target, string method, double at) { this.target = target; this.method = method; this.at = at; }
		}

		/// <summary>Forgets every object, pending call, saved pref and record: a new run of the game.</summary>
		public static void Reset(int seed = 0)
		{
			frame = 0;
			objects.Clear(); destroys.Clear(); invokes.Clear(); coroutines.Clear(); prefabs.Clear();
			keysDown.Clear(); loads.Clear(); LevelsLoaded.Clear(); Logs.Clear(); Errors.Clear(); OpenedUrls.Clear();
			PlayerPrefs.prefs.Clear();
			SceneLoaded = null; QuitCalled = false; MousePosition = default;
			random = new System.Random(seed);
			Idnet.I.Reset();
		}

		/// <summary>The objects now in the scene, active or not.</summary>
		public static GameObject[] Scene => objects.Where(o => o.inScene).ToArray();

		/// <summary>Runs the frames of the given number of seconds.</summary>
		public static void Step(float seconds)
		{
			for (long n = (long)Math.Round(seconds / FrameTime); n > 0; n--) Frame();
		}

		/// <summary>The key counts as pressed down during the next frame.</summary>
		public static void PressKey(KeyCode key) => keysDown.Add(key);

		/// <summary>A new prefab asset: not in the scene, returned by Resources.Load under its name.</summary>
		public static GameObject Prefab(string name)
		{
			var go = new GameObject(name) { inScene = false };
			prefabs[name] = go;
			return go;
		}

		/// <summary>Gives each empty public engine-object field of the component a blank object, as a scene would assign.</summary>
		public static T Fill<T>(T component) where T : Component
		{
			foreach (var f in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(component) is Object o && !(o is null) || f.FieldType.Assembly != typeof(Object).Assembly) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(component, new GameObject(f.Name));
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(component, new GameObject(f.Name).AddComponent(f.FieldType));
				else if (typeof(Object).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract) f.SetValue(component, Activator.CreateInstance(f.FieldType));
			}
			return component;
		}

		internal static void Fail(Exception e)
		{
			Errors.Add(e);
			Logs.Add("Exception: " + e.Message);
		}

		static IEnumerable<MonoBehaviour> Live() =>
			objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		/// <summary>One frame: Start, FixedUpdate, Update, the due Invokes and coroutines, then the end of the frame.</summary>
		public static void Frame()
		{
			frame++;
			foreach (var b in Live().Where(b => b.enabled && !b.started && !b.destroyed)) { b.started = true; b.Call("Start"); }
			foreach (var b in Live().Where(b => b.enabled && b.started && !b.destroyed)) b.Call("FixedUpdate");
			foreach (var b in Live().Where(b => b.enabled && b.started && !b.destroyed)) b.Call("Update");
			for (Pending due; (due = invokes.Where(i => i.at <= Time + 1e-6).OrderBy(i => i.at).FirstOrDefault()) != null;)
			{
				invokes.Remove(due);
				if (!due.target.destroyed) due.target.Call(due.method);
			}
			foreach (var c in coroutines.Where(c => !c.endOfFrame && c.resumeAt <= Time + 1e-6).ToList()) Resume(c);
			foreach (var c in coroutines.Where(c => c.endOfFrame).ToList()) Resume(c);
			foreach (var d in destroys.Where(d => d.at <= Time + 1e-6).ToList())
			{
				destroys.Remove(d);
				if (d.target.destroyed) continue;
				if (d.target is GameObject go) go.MarkDestroyed();
				else if (d.target is Component c) { c.gameObject.components.Remove(c); c.destroyed = true; }
				else d.target.destroyed = true;
			}
			invokes.RemoveAll(i => i.target.destroyed);
			coroutines.RemoveAll(c => c.owner.destroyed);
			keysDown.Clear();
			foreach (var op in loads.Where(op => op.allowSceneActivation).ToList()) { loads.Remove(op); Load(op.level); }
		}

		internal static void Resume(Coroutine c)
		{
			coroutines.Remove(c);
			if (c.owner.destroyed) return;
			bool more;
			try { more = c.routine.MoveNext(); }
			catch (Exception e) { Fail(e); return; }
			if (!more) return;
			c.endOfFrame = c.routine.Current is WaitForEndOfFrame;
			c.resumeAt = Time + (c.routine.Current is WaitForSeconds w ? w.seconds : FrameTime);
			coroutines.Add(c);
		}

		static void Load(int level)
		{
			foreach (var go in objects.Where(o => o.inScene && o.transform.parent is null && !o.keptOnLoad).ToList()) go.MarkDestroyed();
			invokes.RemoveAll(i => i.target.destroyed);
			coroutines.RemoveAll(c => c.owner.destroyed);
			SceneLoaded?.Invoke(level);
		}
	}
}
