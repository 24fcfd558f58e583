// Small working replacement of the iTween tween library: MoveTo and ScaleTo run linearly over the
// engine stand-in's frames (any ease type moves in a line), then send oncomplete.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	bool scale, paused, running;
	Hashtable args;
	float delay, elapsed, time;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i].ToString().ToLowerInvariant()] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Launch(target, args, false);
	public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, args, true);
	public static void Pause(GameObject target) { foreach (var t in target.GetComponents<iTween>()) t.paused = true; }
	public static void Resume(GameObject target) { foreach (var t in target.GetComponents<iTween>()) t.paused = false; }

	/// <summary>A new tween of the same kind replaces the one the object was running, as in iTween.</summary>
	static void Launch(GameObject target, Hashtable args, bool scale)
	{
		foreach (var old in target.GetComponents<iTween>().Where(t => t.scale == scale)) { old.enabled = false; Destroy(old); }
		var tween = target.AddComponent<iTween>();
		tween.scale = scale;
		tween.args = args;
		tween.delay = Number(args, "delay", 0);
	}

	static float Number(Hashtable args, string key, float otherwise) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;

	Vector3 Current
	{
		get => scale ? transform.localScale : transform.position;
		set { if (scale) transform.localScale = value; else transform.position = value; }
	}

	void Update()
	{
		if (paused || destroyed) return;
		if (!running)
		{
			if ((delay -= Host.FrameTime) > 1e-6f) return;
			running = true;
			from = Current;
			// Only the x, y and z arguments set the goal; iTween's position and islocal arguments
			// are ignored, so such a tween stays in place.
			to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
			var d = to - from;
			float distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			time = args.ContainsKey("speed") ? distance / Number(args, "speed", 1) : Number(args, "time", 1);
		}
		elapsed += Host.FrameTime;
		float k = time <= 0 ? 1 : Math.Min(1, elapsed / time);
		Current = from + new Vector3((to.x - from.x) * k, (to.y - from.y) * k, (to.z - from.z) * k);
		if (k < 1) return;
		Destroy(this);
		// oncompleteparams is ignored, while iTween sends it with the message.
		if (args["oncomplete"] is string message)
			((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(message);
	}
}
