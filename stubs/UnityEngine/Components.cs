// Stand-in for the Unity engine's animation, rendering and sound components (Animator,
// Renderer, SpriteRenderer, AudioSource, AudioClip) and textures (Texture2D): nothing is drawn or
// heard; a sound played is printed as `sound CLIP`.
using System.Collections.Generic;

namespace UnityEngine {

	public class Animator : Component {
		internal Dictionary<string, int> integers = new Dictionary<string, int> ();

		public void SetInteger (string name, int value) {
			integers[name] = value;
		}

		public int GetInteger (string name) {
			return integers.TryGetValue (name, out int value) ? value : 0;
		}

		internal override Component Copy () {
			Animator copy = (Animator)base.Copy ();
			copy.integers = new Dictionary<string, int> (integers);
			return copy;
		}
	}

	public class Renderer : Component {
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer {
		public Color color = Color.white;
	}

	public class AudioSource : Component {
		public float volume = 1f;
		public bool loop;
		public AudioClip clip;

		public void PlayOneShot (AudioClip clip) {
			Engine.Print ("sound " + clip.name);
		}

		public void Play () {
			Engine.Print ("sound " + clip.name);
		}
	}

	// A named placeholder, no data.
	public class AudioClip : Object {
		public AudioClip (string name) {
			this.name = name;
		}
	}

	public enum TextureFormat {
		RGB24 = 3,
	}

	// Blank, as no renderer is rebuilt: reading the screen gives black pixels.
	public class Texture2D : Object {
		private readonly Color[] pixels;
		private Color[] applied;

		public int width { get; }
		public int height { get; }

		public Texture2D (int width, int height, TextureFormat format, bool mipmap) {
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public void ReadPixels (Rect source, int destX, int destY) {
			for (int y = 0; y < (int)source.height && destY + y < height; y++) {
				for (int x = 0; x < (int)source.width && destX + x < width; x++) {
					pixels[(destY + y) * width + destX + x] = Color.black;
				}
			}
		}

		public void Apply () {
			applied = (Color[])pixels.Clone ();
		}
	}
}
