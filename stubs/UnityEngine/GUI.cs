// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUIStyle): a button is true in the
// frame of a click inside it; each frame's buttons and labels are kept for Engine.Show.
using System.Collections.Generic;

namespace UnityEngine {

	public static class GUI {
		internal static readonly List<string> shown = new List<string> ();

		public static bool Button (Rect position, string text, GUIStyle style) {
			shown.Add ("button " + style.name + " " + position + (text.Length > 0 ? " \"" + text + "\"" : ""));
			return Input.click && position.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			shown.Add ("label \"" + text + "\" " + position + " " + style.normal.textColor + " size " + style.fontSize);
		}
	}

	public class GUIStyle {
		public string name = "";
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class GUIStyleState {
		public Color textColor = Color.black;
	}
}
