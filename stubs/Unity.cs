// Stand-in for Unity and the plugins that src/ calls, on a simulated clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf;
		public void SetActive (bool value) { activeSelf = value; }
	}

	public class AudioSource {
		public bool isPlaying;
		public void Play () { isPlaying = true; }
	}

	public class WaitForSeconds (float seconds) {
		public float seconds = seconds;
	}

	public class MonoBehaviour {
		static List<(float end, IEnumerator routine)> routines = new();

		/// <summary>
		/// Unlike Unity's SendMessage, which returns void and reaches every component on the
		/// object, this calls one method declared on this exact type, skips inherited ones, and
		/// returns that method's result.
		/// </summary>
		public object SendMessage (string name) {
			var method = GetType().GetMethod(name, Instance | Public | NonPublic | DeclaredOnly);
			if (method == null) Console.WriteLine("SendMessage " + name + " has no receiver!");
			return method?.Invoke(this, null);
		}

		public void StartCoroutine (string name) { StartCoroutine((IEnumerator)SendMessage(name)); }

		public static void StartCoroutine (IEnumerator routine) {
			// Only WaitForSeconds yields work here, and timeScale is ignored; a null yield, which
			// Unity resumes on the next frame, makes this cast throw.
			if (routine.MoveNext()) routines.Add((Time.time + ((WaitForSeconds)routine.Current).seconds, routine));
		}

		public static void Frame (float seconds) {
			Time.time += seconds;
			foreach (var r in routines.ToList()) if (r.end <= Time.time) { routines.Remove(r); StartCoroutine(r.routine); }
		}
	}

	public static class Time {
		public static float timeScale = 1, time;
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) { loadedLevelName = name; }
		public static void OpenURL (string url) { Console.WriteLine("Open " + url); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> keys = File.Exists("PlayerPrefs.txt") ? File.ReadAllLines("PlayerPrefs.txt").Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();
		public static int GetInt (string key, int value) { return int.Parse(keys.GetValueOrDefault(key, "" + value)); }
		public static string GetString (string key) { return keys.GetValueOrDefault(key, ""); }
		public static void SetInt (string key, int value) { SetString(key, "" + value); }

		public static void SetString (string key, string value) {
			keys[key] = value;
			File.WriteAllLines("PlayerPrefs.txt", keys.Select(p => p.Key + "=" + p.Value));
		}
	}
}

namespace UnityEngine.SocialPlatforms { }

namespace MadLevelManager {
	public static class MadLevel {
		public static void LoadLevelByName (string name) { UnityEngine.Application.LoadLevel(name); }
	}
}

public class UILabel { public string text; }

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public class Singleton<T> where T : new() { public static T instance = new T(); }

public class GooglePlayConnection : Singleton<GooglePlayConnection> {
	public static GPConnectionState state;
	public void connect () { state = GPConnectionState.STATE_CONNECTED; }
	public void disconnect () { state = GPConnectionState.STATE_DISCONNECTED; }
}

public class PlayServiceExample : Singleton<PlayServiceExample> {
	public int score;
	public void BestScoreSubmit (int score) { this.score = score; }
	public void ShowLeaderBoards () { Console.WriteLine("Leaderboard: " + score); }
}
