// Stand-in for Unity's GameObject: a named, tagged object holding a component list, active or not.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool awaitingActivation;
		internal bool activeSelfField = true;
		public Transform transform { get; private set; }
		public string tag = "Untagged";
		public int layer;
		public GameObject gameObject { get { return this; } }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, (Type)null) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Type transformType = components != null ? components.FirstOrDefault(c => c != null && typeof(Transform).IsAssignableFrom(c)) : null;
			transform = (Transform)Activator.CreateInstance(transformType ?? typeof(Transform), true);
			Attach(transform);
			Host.Register(this);
			if (components != null)
				foreach (Type c in components)
					if (c != null && !typeof(Transform).IsAssignableFrom(c)) AddComponent(c);
		}

		/// <summary>
		/// Every object reports the active scene here, while in Unity an object reports the scene
		/// it belongs to, which can differ when several scenes are loaded or after
		/// DontDestroyOnLoad.
		/// </summary>
		public Scene scene { get { return SceneManager.GetActiveScene(); } }

		public bool activeSelf { get { return activeSelfField; } internal set { activeSelfField = value; } }
		public bool activeInHierarchy
		{
			get { return !destroyed && activeSelfField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (value == activeSelfField) return;
			bool was = activeInHierarchy;
			activeSelfField = value;
			if (!was && activeInHierarchy) Activate();
			else if (was && !activeInHierarchy) Deactivate();
		}

		internal void Attach(Component c)
		{
			c.gameObjectField = this;
			components.Add(c);
		}

		// Runs Awake (once) and OnEnable on each component of this active hierarchy.
		internal void Activate()
		{
			awaitingActivation = false;
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToList())
				if (c is MonoBehaviour mb) mb.Wake();
			foreach (Transform child in transform.children.ToList())
				if (child.gameObject.activeSelf) child.gameObject.Activate();
		}

		internal void Deactivate()
		{
			foreach (Component c in components.ToList())
				if (c is MonoBehaviour mb && mb.enabled && mb.awoken) mb.Call("OnDisable");
			foreach (Transform child in transform.children.ToList())
				if (child.gameObject.activeSelf) child.gameObject.Deactivate();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			if (typeof(Transform).IsAssignableFrom(type))
			{
				// A RectTransform takes the place of the plain Transform, as in Unity.
				if (type.IsInstanceOfType(transform)) return transform;
				var rt = (Transform)Activator.CreateInstance(type, true);
				rt.CopyFrom(transform);
				components[components.IndexOf(transform)] = rt;
				rt.gameObjectField = this;
				transform = rt;
				return rt;
			}
			var c = NewComponent(type);
			Attach(c);
			if (activeInHierarchy && !awaitingActivation && c is MonoBehaviour mb) mb.Wake();
			return c;
		}

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(c => !(c as Object).destroyed); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			if (!typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsInterface)
				throw new ArgumentException("GetComponent requires that the requested component '" + typeof(T).Name + "' derives from MonoBehaviour or Component or is an interface.");
			return Hierarchy(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray();
		}
		public T GetComponentInParent<T>()
		{
			// This walk also returns components on inactive objects and parents, while Unity's
			// GetComponentInParent called with no argument only looks at active GameObjects.
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}

		internal IEnumerable<GameObject> Hierarchy(bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) yield break;
			yield return this;
			foreach (Transform child in transform.children.ToList())
				foreach (GameObject g in child.gameObject.Hierarchy(includeInactive))
					yield return g;
		}


		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Deliver(new[] { this }, methodName, value, options);
		}
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object value) { BroadcastMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			Deliver(Hierarchy(false).ToList(), methodName, value, options);
		}
		public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			var chain = new List<GameObject>();
			for (Transform t = transform; t != null; t = t.parent) chain.Add(t.gameObject);
			Deliver(chain, methodName, value, options);
		}

		static void Deliver(IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (GameObject g in targets)
				foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
					received |= mb.Call(methodName, value, true);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			if (name.Contains("/"))
			{
				string[] parts = name.Trim('/').Split('/');
				foreach (GameObject root in Host.LiveObjects().Where(g => g.transform.parent == null && g.name == parts[0] && g.activeInHierarchy))
				{
					Transform t = root.transform.Find(string.Join("/", parts.Skip(1)));
					if (parts.Length == 1) return root;
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			return Host.LiveObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that no object carries gives an empty array here, defined or not, unlike
			// Unity, which throws when the tag is not defined in the project's tag list.
			return Host.LiveObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}
	}
}
