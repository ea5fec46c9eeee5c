// Stand-in for Unity's UnityEngine.Object: names, Unity's null comparison, Destroy, Instantiate, Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int nextId = 1;
		readonly int instanceId = nextId++;
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public int GetInstanceID() { return instanceId; }
		public override int GetHashCode() { return instanceId; }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (ReferenceEquals(b, null)) return !Alive(a);
			if (ReferenceEquals(a, null)) return !Alive(b);
			return false;
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (!Alive(obj)) return;
			Host.ScheduleDestroy(obj, Time.time + t);
		}

		public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Host.LiveObjects().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<T>().Concat(new[] { g }.OfType<T>())).ToArray();
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return Instantiate(original, parent, false); }
		public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
		{
			T copy = (T)Clone(original);
			Transform t = Host.TransformOf(copy);
			if (t != null) t.SetParent(parent, worldPositionStays);
			return copy;
		}
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return Instantiate(original, position, rotation, null);
		}
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
		{
			T copy = (T)Clone(original);
			Transform t = Host.TransformOf(copy);
			if (t != null)
			{
				if (parent != null) t.SetParent(parent, false);
				t.position = position;
				t.rotation = rotation;
			}
			return copy;
		}

		/// <summary>Makes a component as Unity does: a script with no parameterless constructor is still made,
		/// its own fields left unset, and the engine's base classes set up.</summary>
		internal static Component NewComponent(Type type)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			if (type.GetConstructor(all, null, Type.EmptyTypes, null) != null) return (Component)Activator.CreateInstance(type, true);
			object c = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
			Type b = type.BaseType;
			while (b.GetConstructor(all, null, Type.EmptyTypes, null) == null) b = b.BaseType;
			b.GetConstructor(all, null, Type.EmptyTypes, null).Invoke(c, null);
			return (Component)c;
		}

		static Object Clone(Object original)
		{
			if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject ?? (original as Component)?.gameObject;
			if (go == null)
			{
				Object plain = (Object)original.MemberwiseClone();
				plain.name = original.name + "(Clone)";
				return plain;
			}
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(go, map);
			copy.name = go.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component c && !(c is Transform))
					CopyFields(c, (Component)pair.Value, map);
			copy.Activate();
			return map[original];
		}

		static GameObject CopyTree(GameObject go, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(go.name, go.transform.GetType() == typeof(Transform) ? null : go.transform.GetType());
			copy.activeSelf = go.activeSelf;
			copy.tag = go.tag;
			copy.layer = go.layer;
			copy.awaitingActivation = true;
			map[go] = copy;
			map[go.transform] = copy.transform;
			copy.transform.localPosition = go.transform.localPosition;
			copy.transform.localRotation = go.transform.localRotation;
			copy.transform.localScale = go.transform.localScale;
			foreach (Component c in go.components)
			{
				if (c is Transform) continue;
				var n = NewComponent(c.GetType());
				if (c is Behaviour b) ((Behaviour)n).enabledField = b.enabled;
				copy.Attach(n);
				map[c] = n;
			}
			foreach (Transform child in go.transform.children.ToList())
			{
				GameObject cc = CopyTree(child.gameObject, map);
				cc.transform.SetParent(copy.transform, false);
			}
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				if (t == typeof(Behaviour) || t == typeof(MonoBehaviour)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized) continue;
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null && t.Assembly != typeof(Object).Assembly) continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map));
				}
			}
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
			if (v is Array a)
			{
				var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
				return n;
			}
			if (v is IList l && v.GetType().IsGenericType)
			{
				var n = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in l) n.Add(CopyValue(e, map));
				return n;
			}
			// Any value that is not an Object, an array or a generic list comes back as the same
			// instance, so a clone shares the original's class-typed fields, such as a plain
			// serializable class or a Dictionary, where Unity gives the clone its own deserialized
			// copy or leaves a field it does not serialize at its initial value.
			return v;
		}
	}

	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	/// <summary>
	/// The RequireComponent constructor here discards its type, while Unity's attribute keeps the
	/// required types so that AddComponent also adds them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}
