// Stand-in for Unity's Input, KeyCode and the IMGUI calls (GUILayout, GUIStyle): a host presses
// keys and clicks GUILayout buttons by label (Host.Press, Host.Click); what OnGUI draws lands in Host.Drawn.
using System;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		KeypadEnter = 271, UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		RightShift = 303, LeftShift = 304, Mouse0 = 323,
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		static KeyCode Code(string name)
		{
			switch (name)
			{
				case "escape": return KeyCode.Escape;
				case "space": return KeyCode.Space;
				case "return": case "enter": return KeyCode.Return;
				case "up": return KeyCode.UpArrow;
				case "down": return KeyCode.DownArrow;
				case "left": return KeyCode.LeftArrow;
				case "right": return KeyCode.RightArrow;
				case "right shift": return KeyCode.RightShift;
				case "left shift": return KeyCode.LeftShift;
				// A numeric name like "1" becomes KeyCode value 1 here, not Alpha1 as in Unity.
				default: return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
			}
		}
		public static bool GetKeyDown(KeyCode key) { return Host.down.Contains(key); }
		public static bool GetKeyDown(string name) { return GetKeyDown(Code(name)); }
		public static bool GetKey(KeyCode key) { return Host.held.Contains(key); }
		public static bool GetKey(string name) { return GetKey(Code(name)); }
		public static bool GetKeyUp(KeyCode key) { return Host.up.Contains(key); }
		public static bool GetKeyUp(string name) { return GetKeyUp(Code(name)); }
	}

	public class RectOffset
	{
		public int left, right, top, bottom;
		public Rect Add(Rect rect) { return new Rect(rect.x - left, rect.y - top, rect.width + left + right, rect.height + top + bottom); }
	}

	public class GUIStyle
	{
		public int fontSize;
		public RectOffset padding = new RectOffset();
	}

	public sealed class GUILayoutOption { }

	public static class GUILayout
	{
		/// <summary>
		/// Here a button returns true only in a frame after Host.Click gave its exact label, and
		/// style and options are ignored, unlike Unity's real layout and mouse clicks.
		/// </summary>
		public static bool Button(string text, params GUILayoutOption[] options)
		{
			Host.Drawn.Add(text);
			return Host.clicks.Contains(text);
		}
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return Button(text, options); }
		public static void Label(string text, params GUILayoutOption[] options) { Host.Drawn.Add(text); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { Host.Drawn.Add(text); }
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
	}
}
