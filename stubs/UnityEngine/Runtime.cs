// Stand-in for the rest of the Unity engine runtime that the scripts call (Application,
// Resources, PlayerPrefs, Debug, WaitForEndOfFrame, SendMessageOptions, and the namespaces
// UnityEngine.UI and UnityEngine.SocialPlatforms that two scripts import).
using System.Collections.Generic;

namespace UnityEngine {

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		// Loads at the end of the frame.
		public static void LoadLevel (string name) {
			Engine.pendingLevel = name;
		}

		public static void OpenURL (string url) {
			Engine.Print ("url " + url);
		}
	}

	// Prefabs are the objects the start registers with Engine.AddPrefab.
	public static class Resources {
		public static Object Load (string path, System.Type systemTypeInstance) {
			return Engine.prefabs.TryGetValue (path, out GameObject prefab) && systemTypeInstance.IsInstanceOfType (prefab) ? prefab : null;
		}
	}

	// Unset keys give 0 or "".
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key) {
			return values.TryGetValue (key, out object value) && value is int i ? i : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.TryGetValue (key, out object value) && value is string s ? s : "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Engine.Print ("log " + message);
		}
	}

	public sealed class WaitForEndOfFrame {
	}

	public enum SendMessageOptions {
		RequireReceiver = 0,
		DontRequireReceiver = 1,
	}
}

namespace UnityEngine.UI {
	internal static class Namespace {
	}
}

namespace UnityEngine.SocialPlatforms {
	internal static class Namespace {
	}
}
