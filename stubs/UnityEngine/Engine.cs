// Stand-in for the Unity engine's player loop, scene loading and device: runs the loaded scene's
// scripts frame by frame, takes the start's (or a test's) input, prints what happens and shows
// the screen as text. Not part of Unity's API: this is how the start and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine {

	public static class Engine {
		// Where the printed lines go: `scene`, `sound`, `log`, `url`, `share`, `play-games`.
		public static Action<string> Output = Console.WriteLine;

		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<Object> destroyQueue = new List<Object> ();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject> ();
		internal static bool buildingPrefab;
		internal static string pendingLevel;

		private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		private static List<(MonoBehaviour owner, IEnumerator routine)> routines = new List<(MonoBehaviour, IEnumerator)> ();

		internal static void Print (string line) {
			Output (line);
		}

		public static void AddScene (string name, Action build) {
			builders[name] = build;
		}

		// Builds an object kept out of every scene, for Resources.Load.
		public static void AddPrefab (string name, Action<GameObject> build) {
			buildingPrefab = true;
			GameObject prefab = new GameObject (name);
			build (prefab);
			buildingPrefab = false;
			prefabs[name] = prefab;
		}

		// Destroys every object of the old scene and runs the new one's builder.
		public static void LoadScene (string name) {
			foreach (GameObject g in scene.ToArray ()) {
				g.Release ();
			}
			routines.Clear ();
			destroyQueue.Clear ();
			Physics2D.touching.Clear ();
			Application.loadedLevelName = name;
			Print ("scene " + name);
			builders[name] ();
		}

		// One frame: FixedUpdate (one fixed step), the physics step, Update, OnGUI, coroutines
		// waiting for the end of the frame, pending Destroys, then a pending scene load.
		public static void Frame () {
			Broadcast ("FixedUpdate");
			Physics2D.Step ();
			Broadcast ("Update");
			GUI.shown.Clear ();
			Broadcast ("OnGUI");
			List<(MonoBehaviour owner, IEnumerator routine)> waiting = routines;
			routines = new List<(MonoBehaviour, IEnumerator)> ();
			foreach ((MonoBehaviour owner, IEnumerator routine) in waiting) {
				if (owner) {
					Resume (owner, routine);
				}
			}
			foreach (Object obj in destroyQueue.ToArray ()) {
				obj.Release ();
			}
			destroyQueue.Clear ();
			Input.click = Input.touch = Input.jump = false;
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene (level);
			}
		}

		public static void Wait (int frames) {
			for (int i = 0; i < frames; i++) {
				Frame ();
			}
		}

		// A click at screen pixel x, y counted from the top left, then one frame.
		public static void Click (float x, float y) {
			Input.click = true;
			Input.mousePosition = new Vector3 (x, Screen.height - y, 0f);
			Frame ();
		}

		public static void Touch () {
			Input.touch = true;
			Frame ();
		}

		public static void Jump () {
			Input.jump = true;
			Frame ();
		}

		// Held until changed.
		public static void Axis (float value) {
			Input.axis = value;
		}

		public static void Tilt (float value) {
			Input.acceleration = new Vector3 (value, 0f, 0f);
		}

		// The screen as text: the scene, each object with its position, tag, Animator integers and
		// sprite colour, then the last frame's GUI.
		public static string Show () {
			StringBuilder text = new StringBuilder ("scene " + Application.loadedLevelName + "\n");
			foreach (GameObject g in scene) {
				if (g.transform.parent == null) {
					Describe (g, "  ", text);
				}
			}
			foreach (string item in GUI.shown) {
				text.Append ("  " + item + "\n");
			}
			return text.ToString ();
		}

		private static void Describe (GameObject g, string indent, StringBuilder text) {
			text.Append (indent + g.name + " " + g.transform.position);
			if (g.tag != "Untagged") {
				text.Append (" tag " + g.tag);
			}
			Animator animator = g.GetComponent<Animator> ();
			if (animator != null) {
				foreach (KeyValuePair<string, int> p in animator.integers) {
					text.Append (" " + p.Key + "=" + p.Value);
				}
			}
			SpriteRenderer sprite = g.GetComponent<SpriteRenderer> ();
			if (sprite != null) {
				text.Append (" " + sprite.color);
			}
			text.Append ("\n");
			foreach (Transform child in g.transform.children) {
				Describe (child.gameObject, indent + "  ", text);
			}
		}

		// PlayerPrefs as a device keeps them, one a line: KEY int VALUE or KEY string VALUE.
		public static void LoadPrefs (string path) {
			if (!File.Exists (path)) {
				return;
			}
			foreach (string line in File.ReadAllLines (path)) {
				string[] part = line.Split (' ', 3);
				if (part.Length < 3) {
					continue;
				}
				if (part[1] == "int") {
					PlayerPrefs.SetInt (part[0], int.Parse (part[2], CultureInfo.InvariantCulture));
				} else {
					PlayerPrefs.SetString (part[0], part[2]);
				}
			}
		}

		public static void SavePrefs (string path) {
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, object> p in PlayerPrefs.values) {
				lines.Add (p.Key + (p.Value is int ? " int " : " string ") + p.Value);
			}
			File.WriteAllLines (path, lines);
		}

		internal static List<MonoBehaviour> Behaviours (GameObject g) {
			List<MonoBehaviour> found = new List<MonoBehaviour> ();
			foreach (Component c in g.components) {
				if (c is MonoBehaviour b) {
					found.Add (b);
				}
			}
			return found;
		}

		// Start comes before a script's first FixedUpdate or Update.
		private static void Broadcast (string message) {
			List<MonoBehaviour> all = new List<MonoBehaviour> ();
			foreach (GameObject g in scene) {
				all.AddRange (Behaviours (g));
			}
			foreach (MonoBehaviour b in all) {
				if (b && !b.started) {
					b.started = true;
					Call (b, "Start");
				}
			}
			foreach (MonoBehaviour b in all) {
				if (b) {
					Call (b, message);
				}
			}
		}

		// Messages are found by reflection, private or public.
		internal static MethodInfo Method (Type type, string name) {
			if (!methods.TryGetValue ((type, name), out MethodInfo method)) {
				method = type.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[(type, name)] = method;
			}
			return method;
		}

		internal static object Call (Component target, string message, params object[] args) {
			MethodInfo method = Method (target.GetType (), message);
			if (method == null) {
				return null;
			}
			return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext ()) {
				routines.Add ((owner, routine));
			}
		}
	}
}
