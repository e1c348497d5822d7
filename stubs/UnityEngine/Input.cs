// Stand-in for the Unity engine's device input, screen and camera (Input, Touch, TouchPhase,
// Screen, Camera): input is set by Engine for one frame, or held until changed.
using System;

namespace UnityEngine {

	public static class Input {
		internal static bool click;
		internal static bool touch;
		internal static bool jump;
		internal static float axis;

		public static Vector3 mousePosition { get; internal set; }
		public static Vector3 acceleration { get; internal set; }
		public static int touchCount { get { return touch ? 1 : 0; } }

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && click;
		}

		public static bool GetButtonDown (string buttonName) {
			return buttonName == "Jump" && jump;
		}

		public static float GetAxis (string axisName) {
			return axisName == "Horizontal" ? axis : 0f;
		}

		public static Touch GetTouch (int index) {
			if (index >= touchCount) {
				throw new ArgumentException ("Index out of bounds.");
			}
			return new Touch { phase = TouchPhase.Began };
		}
	}

	public struct Touch {
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase {
		Began,
		Moved,
		Ended,
	}

	// The size the scripts scale from.
	public static class Screen {
		public static int width { get { return 395; } }
		public static int height { get { return 674; } }
	}

	// An orthographic camera at the origin; screen points count from the bottom left.
	public sealed class Camera {
		public static Camera main { get; } = new Camera ();

		public float orthographicSize = 3.37f;

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float pixelsPerUnit = Screen.height / 2f / orthographicSize;
			return new Vector3 ((position.x - Screen.width / 2f) / pixelsPerUnit, (position.y - Screen.height / 2f) / pixelsPerUnit, position.z);
		}
	}
}
