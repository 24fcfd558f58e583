// Stand-in for the online sign-in and save service (not rebuilt): nobody is signed in at the start,
// AutoLogin finds no stored session, LoginRegister signs in a local player, and the player's saved
// values and unlocked achievements are kept in memory. A test can make reads fail, as a network
// error would.
using System;
using System.Collections.Generic;

namespace Idnet
{
	public enum GameMode { Offline, OnlineSave }

	public class User
	{
		public string Nickname { get; internal set; }
		public static User Current { get; internal set; }
		public static bool LoggedIn() => Current != null;
	}

	public class AchievementUnlocker
	{
		public readonly string name, key;
		public AchievementUnlocker(string name, string key) { this.name = name; this.key = key; }
	}

	public static class I
	{
		/// <summary>The nickname of the local player that LoginRegister signs in.</summary>
		public static string LocalNickname = "Player";
		/// <summary>Set by a test: each Get answers a network error, as a passing failure would.</summary>
		public static bool FailGets;
		public static GameMode CurrentMode { get; set; }
		public static string GameName { get; set; }
		public static readonly List<AchievementUnlocker> Unlocked = new List<AchievementUnlocker>();
		static readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();

		internal static void Reset()
		{
			User.Current = null;
			LocalNickname = "Player";
			FailGets = false;
			Unlocked.Clear();
			saved.Clear();
		}

		public static void Initialize(string appId, bool debug) { }

		public static void AutoLogin(Action<User, Exception> callback, Action<Exception> fallback) =>
			callback?.Invoke(null, new InvalidOperationException("No stored session"));

		public static void LoginRegister(Action<Exception> callback)
		{
			User.Current = new User { Nickname = LocalNickname };
			callback?.Invoke(null);
		}

		public static void Logout(Action<Exception> callback)
		{
			User.Current = null;
			callback?.Invoke(null);
		}

		static Dictionary<string, object> Values()
		{
			if (!User.LoggedIn()) throw new InvalidOperationException("Not signed in");
			if (!saved.TryGetValue(User.Current.Nickname, out var values)) saved[User.Current.Nickname] = values = new Dictionary<string, object>();
			return values;
		}

		public static void Post<T>(string key, T value, Action<Exception> callback)
		{
			try { Values()[key] = value; }
			catch (Exception e) { callback?.Invoke(e); return; }
			callback?.Invoke(null);
		}

		/// <summary>A missing key answers an empty pair and no exception.</summary>
		public static void Get<T>(string key, Action<KeyValuePair<string, T>, Exception> callback)
		{
			object value;
			try { if (FailGets) throw new TimeoutException("No answer"); Values().TryGetValue(key, out value); }
			catch (Exception e) { callback?.Invoke(new KeyValuePair<string, T>(key, default), e); return; }
			callback?.Invoke(value is T t ? new KeyValuePair<string, T>(key, t) : default, null);
		}

		public static void DeleteKey(string key, Action<Exception> callback)
		{
			try { Values().Remove(key); }
			catch (Exception e) { callback?.Invoke(e); return; }
			callback?.Invoke(null);
		}

		public static void UnlockAchievement(AchievementUnlocker achievement, Action<Exception> callback)
		{
			if (User.LoggedIn()) Unlocked.Add(achievement);
			callback?.Invoke(User.LoggedIn() ? null : new InvalidOperationException("Not signed in"));
		}

		public static void ListAchievements(Action<object, Exception> callback) => callback?.Invoke(Unlocked.ToArray(), null);
		public static void IdnetLogoClick() { }
		public static void Y8LogoClicked() { }
	}
}

// Namespaces that IDnetScript.cs names in using lines only.
namespace extrastrings { public static class ExtraStringsNamespace { } }
namespace TcpClientImplementation { public static class TcpClientNamespace { } }
