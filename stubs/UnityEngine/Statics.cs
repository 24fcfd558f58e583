// Stand-in for the Unity engine's static services (not the engine itself): scene loading, log,
// input, saved prefs, random numbers, resources and the screen, all kept in memory for the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(int index) => LoadLevelAsync(index);
		public static AsyncOperation LoadLevelAsync(int index)
		{
			Host.LevelsLoaded.Add(index);
			var op = new AsyncOperation { level = index };
			Host.loads.Add(op);
			return op;
		}
		public static void OpenURL(string url) => Host.OpenedUrls.Add(url);
		public static void Quit() => Host.QuitCalled = true;
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Logs.Add(message?.ToString());
		public static void LogError(object message) => Host.Logs.Add("Error: " + message);
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Host.keysDown.Contains(key);
		public static Vector3 mousePosition => Host.MousePosition;
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static string GetString(string key) => prefs.TryGetValue(key, out var v) && v is string s ? s : "";
		public static void SetString(string key, string value) => prefs[key] = value;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetFloat(string key, float value) => prefs[key] = value;
	}

	public static class Random
	{
		/// <summary>An int from min up to max, max left out, as Unity's.</summary>
		public static int Range(int minInclusive, int maxExclusive) =>
			maxExclusive <= minInclusive ? minInclusive : Host.random.Next(minInclusive, maxExclusive);
	}

	public static class Resources
	{
		/// <summary>The prefab the host registered under this name, else a blank placeholder of that name.</summary>
		public static Object Load(string path) => Host.prefabs.TryGetValue(path, out var o) ? o : Host.Prefab(path);
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout;
	}
}
