// Stand-in for the Unity engine's object model (Object, GameObject, Component, MonoBehaviour,
// Transform): the members the game's scripts call, run frame by frame by Engine.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		internal bool destroyed;
		private string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// False once null or destroyed, as the engine's objects test.
		public static implicit operator bool (Object exists) {
			return !ReferenceEquals (exists, null) && !exists.destroyed;
		}

		// Copies the whole hierarchy into the loaded scene, names the copy NAME(Clone) and wakes it.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = ((GameObject)original).Copy (null);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Awaken ();
			return copy;
		}

		// Takes effect at the end of the frame; a null is ignored.
		public static void Destroy (Object obj) {
			if (obj != null) {
				Engine.destroyQueue.Add (obj);
			}
		}

		internal virtual void Release () {
			destroyed = true;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		private readonly bool prefab;

		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		// Joins the loaded scene, unless the start is building a prefab.
		public GameObject (string name) {
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			components.Add (transform);
			prefab = Engine.buildingPrefab;
			if (!prefab) {
				Engine.scene.Add (this);
			}
		}

		public static GameObject Find (string name) {
			return Engine.scene.Find (g => g.name == name && !g.destroyed);
		}

		public bool CompareTag (string tag) {
			return this.tag == tag;
		}

		public T GetComponent<T> () {
			foreach (Component c in components) {
				if (c is T found) {
					return found;
				}
			}
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (!prefab && c is MonoBehaviour) {
				Engine.Call (c, "Awake");
			}
			return c;
		}

		// Calls the method on each MonoBehaviour that has it; one returning IEnumerator runs as a
		// coroutine.
		public void SendMessage (string methodName, SendMessageOptions options) {
			bool received = false;
			foreach (MonoBehaviour b in Engine.Behaviours (this)) {
				MethodInfo method = Engine.Method (b.GetType (), methodName);
				if (method == null) {
					continue;
				}
				received = true;
				if (Engine.Call (b, methodName) is IEnumerator routine) {
					b.StartCoroutine (routine);
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.Log ("SendMessage " + methodName + " has no receiver!");
			}
		}

		internal GameObject Copy (Transform parent) {
			GameObject copy = new GameObject (name);
			copy.tag = tag;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.rotation = transform.rotation;
			foreach (Component c in components) {
				if (!(c is Transform)) {
					Component k = c.Copy ();
					k.gameObject = copy;
					copy.components.Add (k);
				}
			}
			foreach (Transform child in transform.children) {
				child.gameObject.Copy (copy.transform);
			}
			return copy;
		}

		internal void Awaken () {
			foreach (MonoBehaviour b in Engine.Behaviours (this)) {
				Engine.Call (b, "Awake");
			}
			foreach (Transform child in transform.children) {
				child.gameObject.Awaken ();
			}
		}

		internal override void Release () {
			if (destroyed) {
				return;
			}
			base.Release ();
			foreach (Component c in components) {
				c.destroyed = true;
			}
			foreach (Transform child in transform.children.ToArray ()) {
				child.gameObject.Release ();
			}
			transform.parent = null;
			Engine.scene.Remove (this);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		// Each component is copied memberwise.
		internal virtual Component Copy () {
			return (Component)MemberwiseClone ();
		}

		internal override void Release () {
			base.Release ();
			gameObject.components.Remove (this);
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		// Runs to the first yield now; each yield waits for the end of a frame.
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume (this, routine);
		}

		internal override Component Copy () {
			MonoBehaviour copy = (MonoBehaviour)base.Copy ();
			copy.started = false;
			return copy;
		}
	}

	// Positions ignore the parent's scale and rotation: a child's world position is its parent's
	// plus its own.
	public sealed class Transform : Component {
		private Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		public Quaternion rotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove (this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add (this);
				}
			}
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		// A direct child by name.
		public Transform FindChild (string name) {
			return children.Find (c => c.name == name);
		}

		public void Translate (Vector3 translation) {
			position = position + translation;
		}
	}
}
