// Stand-in for the Unity engine's 2D physics (Rigidbody2D, Collider2D, Physics2D, RaycastHit2D):
// one fixed step of 0.02 s a frame, gravity, box colliders, landing on solid ground, trigger
// messages, point and ray queries.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Rigidbody2D : Component {
		public float mass = 1f;
		public float gravityScale = 1f;
		public Vector2 velocity;

		public void AddForce (Vector2 force) {
			velocity = velocity + force / mass * Physics2D.step;
		}
	}

	// A box at its object's position.
	public class Collider2D : Component {
		public Vector2 size = new Vector2 (1f, 1f);
		public bool isTrigger;

		internal Vector2 center { get { return transform.position; } }

		internal bool Overlaps (Collider2D other) {
			return Math.Abs (center.x - other.center.x) < (size.x + other.size.x) / 2f
				&& Math.Abs (center.y - other.center.y) < (size.y + other.size.y) / 2f;
		}

		// How far along the ray it is entered: 0 when it holds the origin, infinity when missed.
		internal float Entry (Vector2 origin, Vector2 direction) {
			float near = 0f;
			float far = float.PositiveInfinity;
			float[] from = { origin.x, origin.y };
			float[] step = { direction.x, direction.y };
			float[] low = { center.x - size.x / 2f, center.y - size.y / 2f };
			float[] high = { center.x + size.x / 2f, center.y + size.y / 2f };
			for (int axis = 0; axis < 2; axis++) {
				if (step[axis] == 0f) {
					if (from[axis] < low[axis] || from[axis] > high[axis]) {
						return float.PositiveInfinity;
					}
					continue;
				}
				float t1 = (low[axis] - from[axis]) / step[axis];
				float t2 = (high[axis] - from[axis]) / step[axis];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			return near <= far ? near : float.PositiveInfinity;
		}
	}

	public struct RaycastHit2D {
		public Collider2D collider { get; internal set; }

		public static implicit operator bool (RaycastHit2D hit) {
			return hit.collider != null;
		}
	}

	public static class Physics2D {
		internal const float step = 0.02f;
		private const float gravity = -9.81f;
		internal static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();

		public static Collider2D OverlapPoint (Vector2 point) {
			foreach (Collider2D c in Colliders ()) {
				if (c.Entry (point, new Vector2 ()) == 0f) {
					return c;
				}
			}
			return null;
		}

		// The nearest collider along the ray; one holding the origin is hit first.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D ();
			float nearest = float.PositiveInfinity;
			foreach (Collider2D c in Colliders ()) {
				float distance = c.Entry (origin, direction);
				if (distance < nearest) {
					nearest = distance;
					hit.collider = c;
				}
			}
			return hit;
		}

		// Gravity, then move; a body's solid collider coming down onto a solid collider without a
		// body stops on its top. Then OnTriggerEnter2D for each pair that starts to overlap, one
		// of them a trigger and one with a body.
		internal static void Step () {
			List<Collider2D> colliders = Colliders ();
			foreach (GameObject g in Engine.scene.ToArray ()) {
				Rigidbody2D body = g.GetComponent<Rigidbody2D> ();
				if (body == null) {
					continue;
				}
				body.velocity.y += gravity * body.gravityScale * step;
				Vector3 before = g.transform.position;
				g.transform.position = before + (Vector3)(body.velocity * step);
				Collider2D own = g.GetComponent<Collider2D> ();
				if (own == null || own.isTrigger || body.velocity.y >= 0f) {
					continue;
				}
				float half = own.size.y / 2f;
				foreach (Collider2D ground in colliders) {
					if (ground.isTrigger || ground.GetComponent<Rigidbody2D> () != null) {
						continue;
					}
					float top = ground.center.y + ground.size.y / 2f;
					bool above = Math.Abs (g.transform.position.x - ground.center.x) < (own.size.x + ground.size.x) / 2f;
					if (above && before.y - half >= top - 0.0001f && g.transform.position.y - half < top) {
						g.transform.position = new Vector3 (g.transform.position.x, top + half, 0f);
						body.velocity.y = 0f;
					}
				}
			}
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)> ();
			List<(Collider2D, Collider2D)> entered = new List<(Collider2D, Collider2D)> ();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider2D a = colliders[i];
					Collider2D b = colliders[j];
					bool trigger = a.isTrigger || b.isTrigger;
					bool body = a.GetComponent<Rigidbody2D> () != null || b.GetComponent<Rigidbody2D> () != null;
					if (a.gameObject != b.gameObject && trigger && body && a.Overlaps (b)) {
						now.Add ((a, b));
						if (!touching.Contains ((a, b))) {
							entered.Add ((a, b));
						}
					}
				}
			}
			touching = now;
			foreach ((Collider2D a, Collider2D b) in entered) {
				foreach (MonoBehaviour m in Engine.Behaviours (a.gameObject)) {
					Engine.Call (m, "OnTriggerEnter2D", b);
				}
				foreach (MonoBehaviour m in Engine.Behaviours (b.gameObject)) {
					Engine.Call (m, "OnTriggerEnter2D", a);
				}
			}
		}

		private static List<Collider2D> Colliders () {
			List<Collider2D> found = new List<Collider2D> ();
			foreach (GameObject g in Engine.scene) {
				Collider2D c = g.GetComponent<Collider2D> ();
				if (c) {
					found.Add (c);
				}
			}
			return found;
		}
	}
}
