// Stand-in for Unity's Time, Debug, Application, Screen, PlayerPrefs and the scene manager.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime, time, unscaledTime, unscaledDeltaTime, fixedTime;
		// Kept as doubles as Unity keeps them; time and fixedTime are these cast down, so a sum of
		// 0.02 steps lands on whole multiples (fixedTime % 0.5f == 0 every 25 steps).
		public static double timeAsDouble, fixedTimeAsDouble;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1f;
		internal static void Reset() { deltaTime = time = unscaledTime = unscaledDeltaTime = fixedTime = 0f; timeAsDouble = fixedTimeAsDouble = 0; fixedDeltaTime = 0.02f; timeScale = 1f; }
	}

	public static class Debug
	{
		static void Write(object message)
		{
			string s = message == null ? "Null" : message.ToString();
			Host.Log.Add(s);
			Console.WriteLine(s);
		}
		public static void Log(object message) { Write(message); }
		public static void LogError(object message) { Write(message); }
	}

	public static class Application
	{
		internal static bool isQuitting;
		/// <summary>True once Application.Quit was called: the program is ended.</summary>
		public static bool HasQuit { get { return isQuitting; } }
		/// <summary>
		/// Only sets the flag here, and the program keeps running, whereas in a Unity player Quit
		/// shuts the application down.
		/// </summary>
		public static void Quit() { isQuitting = true; }
		public static void LoadLevel(string name) { SceneManager.LoadScene(name); }
		public static void LoadLevel(int index) { SceneManager.LoadScene(index); }
		public static string loadedLevelName { get { return SceneManager.GetActiveScene().name; } }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 in this stub, whereas Unity reports the current screen or window
		/// size in pixels.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	/// <summary>Ints, floats and strings kept in a plain file: $PLAYERPREFS_FILE, by default playerprefs.txt in the working folder.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static bool hooked;

		static string FilePath { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] p = line.Split('\t');
						if (p.Length < 3) continue;
						string key = Uri.UnescapeDataString(p[1]), v = Uri.UnescapeDataString(p[2]);
						values[key] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture)
							: p[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
					}
				if (!hooked) { hooked = true; AppDomain.CurrentDomain.ProcessExit += (s, e) => Save(); }
				return values;
			}
		}

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void Save()
		{
			if (values == null) return;
			File.WriteAllLines(FilePath, values.Select(p =>
				(p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(p.Key) + "\t" +
				Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
		}

		// Host side: forget what is held in memory (and the file, when asked), as a fresh install would.
		internal static void Clear() { values = new Dictionary<string, object>(); }
		/// <summary>Reads the file again at next use, as a new start of the program would.</summary>
		public static void Reload() { values = null; }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		static Scene active = new Scene { name = "", buildIndex = 0 };
		public static event Action<Scene, LoadSceneMode> sceneLoaded;
		/// <summary>Every scene asked for, in order (host side).</summary>
		public static readonly List<string> Requested = new List<string>();

		public static Scene GetActiveScene() { return active; }
		public static void LoadScene(string sceneName)
		{
			Requested.Add(sceneName);
			// The active scene changes at once here, so loadedLevelName gives the new name in the
			// same frame, while Unity switches it only when the load completes, no earlier than
			// the next frame. Any name is accepted, with no check against the build settings.
			active = new Scene { name = sceneName, buildIndex = -1 };
			Host.pendingScene = sceneName;
		}
		public static void LoadScene(int sceneBuildIndex)
		{
			LoadScene("#" + sceneBuildIndex);
			active.buildIndex = sceneBuildIndex;
		}
		public static AsyncOperation LoadSceneAsync(string sceneName) { LoadScene(sceneName); return new AsyncOperation(); }
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { LoadScene(sceneBuildIndex); return new AsyncOperation(); }

		internal static void RaiseLoaded(string name) { sceneLoaded?.Invoke(active, LoadSceneMode.Single); }
		internal static void Reset() { active = new Scene { name = "", buildIndex = 0 }; Requested.Clear(); sceneLoaded = null; }
	}
}

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
	}
}
