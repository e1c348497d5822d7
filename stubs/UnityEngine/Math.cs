// Stand-in for the Unity engine's value types and maths (Vector2, Vector3, Quaternion, Color,
// Rect, Mathf, Random): the members the game's scripts call.
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 up { get { return new Vector2 (0f, 1f); } }
		public static Vector2 right { get { return new Vector2 (1f, 0f); } }

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator - (Vector2 a) { return new Vector2 (-a.x, -a.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }

		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0f); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }

		/// <summary>
		/// Gives only x and y with up to three decimals, as "(1.5, -2.3)"; Unity's Vector3 also
		/// prints z.
		/// </summary>
		public override string ToString () {
			return "(" + Text (x) + ", " + Text (y) + ")";
		}

		internal static string Text (float f) {
			return f.ToString ("0.###", CultureInfo.InvariantCulture);
		}
	}

	// Keeps Euler angles.
	public struct Quaternion {
		public Vector3 eulerAngles;

		public static Quaternion identity { get { return new Quaternion (); } }

		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { eulerAngles = new Vector3 (x, y, z) };
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color (1f, 0f, 0f, 1f); } }
		public static Color white { get { return new Color (1f, 1f, 1f, 1f); } }
		public static Color cyan { get { return new Color (0f, 1f, 1f, 1f); } }
		public static Color black { get { return new Color (0f, 0f, 0f, 1f); } }

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	// GUI rects count from the top left.
	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		/// <summary>
		/// Gives "x,y WIDTHxHEIGHT", as "10,20 100x50", where Unity's Rect prints "(x:10.00,
		/// y:20.00, width:100.00, height:50.00)".
		/// </summary>
		public override string ToString () {
			return Vector3.Text (x) + "," + Vector3.Text (y) + " " + Vector3.Text (width) + "x" + Vector3.Text (height);
		}
	}

	public static class Mathf {
		public static float Floor (float f) {
			return (float)Math.Floor (f);
		}

		public static float Max (float a, float b) {
			return Math.Max (a, b);
		}
	}

	public static class Random {
		private static int seedValue = Environment.TickCount;
		private static System.Random generator = new System.Random (seedValue);

		public static int seed {
			get { return seedValue; }
			set { seedValue = value; generator = new System.Random (value); }
		}

		// The upper bound is excluded.
		public static int Range (int min, int max) {
			return generator.Next (min, max);
		}

		// Both bounds are included.
		public static float Range (float min, float max) {
			return min + (max - min) * (float)(generator.Next () / (double)(int.MaxValue - 1));
		}
	}
}
