// Stand-in for Unity's Component, Behaviour and MonoBehaviour: messages by name, coroutines, Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject gameObjectField;
		public GameObject gameObject { get { return gameObjectField; } }
		public Transform transform { get { return gameObjectField?.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObjectField != null ? gameObjectField.name : base.name; } set { if (gameObjectField != null) gameObjectField.name = value; else base.name = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }

		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, options); }
		public void BroadcastMessage(string methodName) { gameObject.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object value) { gameObject.BroadcastMessage(methodName, value); }
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options) { gameObject.BroadcastMessage(methodName, value, options); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { gameObject.BroadcastMessage(methodName, options); }
		public void SendMessageUpwards(string methodName) { gameObject.SendMessageUpwards(methodName); }
		public void SendMessageUpwards(string methodName, object value) { gameObject.SendMessageUpwards(methodName, value); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { gameObject.SendMessageUpwards(methodName, value, options); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { gameObject.SendMessageUpwards(methodName, options); }
	}

	public class Behaviour : Component
	{
		internal bool enabledField = true;
		public bool enabled
		{
			get { return enabledField; }
			set
			{
				if (value == enabledField) return;
				enabledField = value;
				if (this is MonoBehaviour mb && gameObject != null && gameObject.activeInHierarchy && mb.awoken)
					mb.Call(value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class Coroutine
	{
		internal readonly IEnumerator routine;
		internal readonly MonoBehaviour owner;
		internal float resumeAt;
		internal int resumeFrame;
		internal bool finished;
		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static void print(object message) { Debug.Log(message); }

		internal void Wake()
		{
			if (!awoken)
			{
				awoken = true;
				Call("Awake");
			}
			if (enabled && gameObject.activeInHierarchy) Call("OnEnable");
		}

		internal static MethodInfo Find(Type type, string name)
		{
			lock (methods)
			{
				if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(x => x.Name == name && x.GetParameters().Length <= 1)
						.OrderBy(x => x.GetParameters().Length).FirstOrDefault();
				methods[(type, name)] = m;
				return m;
			}
		}

		// Calls a message on this behaviour by name, with no argument or one; true when it has one.
		internal bool Call(string name, object value = null, bool withValue = false)
		{
			MethodInfo m = Find(GetType(), name);
			if (m == null) return false;
			ParameterInfo[] ps = m.GetParameters();
			if (withValue && value != null && ps.Length == 1)
			{
				MethodInfo better = null;
				for (Type t = GetType(); t != null && better == null; t = t.BaseType)
					better = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.IsInstanceOfType(value));
				if (better != null) { m = better; ps = m.GetParameters(); }
			}
			object[] args = ps.Length == 0 ? new object[0]
				: new[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
			if (ps.Length == 1 && value != null && !ps[0].ParameterType.IsInstanceOfType(value))
				args[0] = Convert.ChangeType(value, ps[0].ParameterType);
			object result;
			try { result = m.Invoke(this, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			if (result is IEnumerator routine) StartCoroutine(routine);
			return true;
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(this, routine);
			coroutines.Add(c);
			Host.Advance(c);
			return c;
		}
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Find(GetType(), methodName);
			// A name with no matching method leaves m null here, so this throws a
			// NullReferenceException, where Unity logs an error that the coroutine could not be
			// started.
			return StartCoroutine((IEnumerator)m.Invoke(this, new object[0]));
		}

	}
}
