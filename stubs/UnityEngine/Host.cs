// Host side of the engine stand-in: the live objects, the frame loop, keys and GUILayout clicks.
// A host (the start program or a test) plays the scenes' part: it makes the objects, then runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Host
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(Object target, float at)> doomed = new List<(Object, float)>();
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
		internal static readonly HashSet<string> clicks = new HashSet<string>();
		internal static string pendingScene;

		/// <summary>What OnGUI drew in the last frame: labels and buttons, in order.</summary>
		public static readonly List<string> Drawn = new List<string>();
		/// <summary>Every frame run so far.</summary>
		public static int FrameCount { get; private set; }
		/// <summary>What Debug.Log and its kin wrote, in order.</summary>
		public static readonly List<string> Log = new List<string>();

		internal static void Register(GameObject g) { objects.Add(g); }
		internal static IEnumerable<GameObject> LiveObjects() { return objects.Where(g => !g.destroyed).ToList(); }

		internal static Transform TransformOf(Object o) { return (o as GameObject)?.transform ?? (o as Component)?.transform; }

		/// <summary>Presses a key for the next frame: GetKeyDown and GetKey then, GetKeyUp the frame after.</summary>
		public static void Press(KeyCode key) { down.Add(key); held.Add(key); released.Add(key); }
		/// <summary>Holds a key down (GetKey) until Release.</summary>
		public static void Hold(KeyCode key) { if (held.Add(key)) down.Add(key); }
		public static void Release(KeyCode key) { released.Add(key); }
		/// <summary>Clicks the GUILayout button with this label in the next frame.</summary>
		public static void Click(string label) { clicks.Add(label); }
		public static Vector3 MousePosition { get { return Input.mousePosition; } set { Input.mousePosition = value; } }

		/// <summary>Runs n frames of the given length in seconds (unscaled).</summary>
		public static void Run(int n = 1, float frameSeconds = 0.02f) { for (int i = 0; i < n; i++) Frame(frameSeconds); }
		/// <summary>Runs frames until the given unscaled time has passed.</summary>
		public static void RunFor(float seconds, float frameSeconds = 0.02f)
		{
			float end = Time.unscaledTime + seconds;
			while (Time.unscaledTime < end - 1e-4f) Frame(frameSeconds);
		}

		static List<MonoBehaviour> Running()
		{
			return objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>())
				.Where(b => b.enabled && b.awoken && !b.destroyed).ToList();
		}

		static void Frame(float dt)
		{
			FrameCount++;
			Time.unscaledDeltaTime = dt;
			Time.unscaledTime += dt;
			Time.deltaTime = dt * Time.timeScale;
			Time.time = (float)(Time.timeAsDouble += Time.deltaTime);
			foreach (MonoBehaviour b in Running().Where(b => !b.started))
			{
				b.started = true;
				b.Call("Start");
			}
			while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f && Time.timeScale > 0f)
			{
				Time.fixedTime = (float)(Time.fixedTimeAsDouble += Time.fixedDeltaTime);
				foreach (MonoBehaviour b in Running()) if (Alive(b)) b.Call("FixedUpdate");
			}
			foreach (MonoBehaviour b in Running()) if (Alive(b) && b.started) b.Call("Update");
			foreach (MonoBehaviour b in objects.Where(g => !g.destroyed).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
				foreach (Coroutine c in b.coroutines.ToList())
					if (!c.finished && b.gameObject.activeInHierarchy && FrameCount >= c.resumeFrame && Time.time >= c.resumeAt - 1e-5f) Advance(c);
			foreach (MonoBehaviour b in Running()) if (Alive(b) && b.started) b.Call("LateUpdate");
			Drawn.Clear();
			foreach (MonoBehaviour b in Running()) if (Alive(b)) b.Call("OnGUI");
			clicks.Clear();
			EndOfFrame();
			down.Clear();
			up.Clear();
			foreach (KeyCode k in released) { if (held.Remove(k)) up.Add(k); }
			released.Clear();
		}

		static bool Alive(Object o) { return !o.destroyed && (!(o is Component c) || c.gameObject.activeInHierarchy); }

		internal static void Advance(Coroutine c)
		{
			if (c.finished) return;
			if (!c.routine.MoveNext())
			{
				c.finished = true;
				c.owner.coroutines.Remove(c);
				return;
			}
			object y = c.routine.Current;
			c.resumeFrame = FrameCount + 1;
			c.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : 0f;
		}

		internal static void ScheduleDestroy(Object o, float at) { doomed.Add((o, at)); }

		static void EndOfFrame()
		{
			foreach (var d in doomed.Where(d => d.at <= Time.time + 1e-5f).ToList())
			{
				doomed.Remove(d);
				if (!d.target.destroyed) DestroyNow(d.target);
			}
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				foreach (GameObject g in objects.Where(g => !g.destroyed && g.transform.parent == null).ToList())
					DestroyNow(g);
				objects.RemoveAll(g => g.destroyed);
				SceneManager.RaiseLoaded(name);
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (o is GameObject g)
			{
				foreach (Transform child in g.transform.children.ToList()) DestroyNow(child.gameObject);
				if (g.activeInHierarchy) g.Deactivate();
				foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
					if (mb.awoken) mb.Call("OnDestroy");
				foreach (Component c in g.components) c.destroyed = true;
				g.destroyed = true;
				g.transform.parentField?.children.Remove(g.transform);
			}
			else if (o is Component c)
			{
				if (c is MonoBehaviour mb && mb.awoken)
				{
					if (mb.enabled && mb.gameObject.activeInHierarchy) mb.Call("OnDisable");
					mb.Call("OnDestroy");
				}
				c.destroyed = true;
				c.gameObject?.components.Remove(c);
			}
			else o.destroyed = true;
		}

		/// <summary>Clears every object, the time, keys, clicks and the scene: a fresh start for a host.</summary>
		public static void Reset(bool clearPrefs = true)
		{
			if (clearPrefs) PlayerPrefs.Clear();
			objects.Clear();
			doomed.Clear();
			down.Clear(); held.Clear(); up.Clear(); released.Clear(); clicks.Clear(); Drawn.Clear(); Log.Clear();
			pendingScene = null;
			Time.Reset();
			Application.isQuitting = false;
			SceneManager.Reset();
		}
	}
}
