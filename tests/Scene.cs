using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new run of the game on the engine stand-in.</summary>
public abstract class SceneTest
{
	protected SceneTest() { Host.Reset(); }

	/// <summary>
	/// An object as a scene holds it: its components added with their empty engine-object fields
	/// filled, and <paramref name="setup"/> run before it wakes, as a scene's values are in place by Awake.
	/// </summary>
	protected static GameObject Build(string name, string tag, Action<GameObject> setup, params Type[] components)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		if (tag != null) go.tag = tag;
		foreach (var type in components) Host.Fill(go.AddComponent(type));
		setup?.Invoke(go);
		go.SetActive(true);
		return go;
	}

	protected static GameObject[] Objects(string name, int count) => Enumerable.Range(0, count).Select(i => new GameObject(name + i)).ToArray();
	protected static UnityEngine.UI.Image[] Images(string name, int count) => Objects(name, count).Select(o => o.AddComponent<UnityEngine.UI.Image>()).ToArray();
	protected static GameObject[] Named(string name) => Host.Scene.Where(o => o.name == name).ToArray();

	/// <summary>What the signed-in player's account holds under <paramref name="key"/>, or null.</summary>
	protected static T Saved<T>(string key) where T : class
	{
		T saved = null;
		Idnet.I.Get<T>(key, (pair, e) => saved = pair.Value);
		return saved;
	}

	/// <summary>The achievement banner prefab, with the "efecto1" effect it plays on arrival.</summary>
	protected static GameObject Banner()
	{
		var banner = Host.Prefab("Banner");
		banner.AddComponent<SpriteRenderer>();
		banner.AddComponent<CambiarSprte>().logro = Enumerable.Range(0, 25).Select(i => new Sprite { name = "logro" + i }).ToArray();
		Host.Prefab("efecto1").AddComponent<AudioSource>();
		return banner;
	}

	protected static Main3 NewMain3() => Build("Main3", "Main3", go => go.GetComponent<Main3>().MuereMalo1 = new[] { 1, 2, 3, 4 }
		.Select(i => new GameObject("MuereMalo" + i).AddComponent<AudioSource>()).ToArray(), typeof(Main3)).GetComponent<Main3>();

	protected static GameObject Camera(int esena, params Type[] components) => Camera(esena, components, null);

	protected static GameObject Camera(int esena, Type[] components, Action<GameObject> setup) =>
		Build("Main Camera", "MainCamera", go => { go.GetComponent<NavegarEsena>().esena = esena; setup?.Invoke(go); }, Prepend(typeof(NavegarEsena), components));

	static Type[] Prepend(Type first, Type[] rest)
	{
		var all = new Type[rest.Length + 1];
		all[0] = first;
		rest.CopyTo(all, 1);
		return all;
	}
}
