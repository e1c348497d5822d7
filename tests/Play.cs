// Drives the start's own scenes as the start does: loads a scene with fresh PlayerPrefs, signed
// out of Play Games and no input held, and records the printed lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Play {
	public static List<string> Lines;

	public static void Start (string scene) {
		Lines = new List<string> ();
		Engine.Output = Lines.Add;
		PlayerPrefs.DeleteAll ();
		PlayGames.Disconnect ();
		Engine.Axis (0f);
		Engine.Tilt (0f);
		UnityEngine.Random.seed = 7;
		Scenes.Register ();
		Engine.LoadScene (scene);
	}

	// Runs frames until the condition holds; returns how many it took.
	public static int Until (Func<bool> condition, int most = 3000) {
		for (int frames = 1; frames <= most; frames++) {
			Engine.Frame ();
			if (condition ()) {
				return frames;
			}
		}
		throw new Exception ("not reached in " + most + " frames");
	}

	public static int UntilPrinted (string line) {
		int before = Lines.Count;
		return Until (() => Lines.IndexOf (line, before) >= 0);
	}

	// The one share line, once a screenshot of the screen's size went with it.
	public static string Share () {
		string share = Lines.Single (l => l.StartsWith ("share "));
		Assert.EndsWith (" image 395x674 app twi", share);
		return share;
	}

	public static GameObject Find (string name) {
		return GameObject.Find (name);
	}

	public static T Get<T> (string name) {
		return Find (name).GetComponent<T> ();
	}

	public static int Flag (string name) {
		return Find (name).GetComponent<Animator> ().GetInteger ("flagNum");
	}

	// The flagNum of row's children NumberN down to Number1.
	public static string Digits (string row, int count) {
		Transform digits = Find (row).transform;
		return string.Join (" ", Enumerable.Range (1, count).Reverse ().Select (i => digits.FindChild ("Number" + i).GetComponent<Animator> ().GetInteger ("flagNum")));
	}

	// The top-level objects shown on screen, with their positions.
	public static List<(string name, float x, float y)> Objects () {
		List<(string, float, float)> found = new List<(string, float, float)> ();
		foreach (string line in Engine.Show ().Split ('\n').Where (l => l.Length > 2 && l[2] != ' ' && l.Contains (" ("))) {
			string name = line.Substring (2, line.IndexOf (" (") - 2);
			string[] at = line.Substring (line.IndexOf (" (") + 2).Split (')')[0].Split (", ");
			found.Add ((name, Number (at[0]), Number (at[1])));
		}
		return found;
	}

	// A click at the centre of the GUI button drawn last frame with this style.
	public static void Press (string button) {
		string[] part = Engine.Show ().Split ('\n').First (l => l.StartsWith ("  button " + button + " ")).Split (' ');
		string[] at = part[4].Split (',');
		string[] size = part[5].Split ('x');
		Engine.Click (Number (at[0]) + Number (size[0]) / 2f, Number (at[1]) + Number (size[1]) / 2f);
	}

	// A click at the pixel where this world point shows.
	public static void ClickAt (Vector3 world) {
		Engine.Click (197.5f + 100f * world.x, 337f - 100f * world.y);
	}

	public static string Buttons () {
		return string.Join (" ", Engine.Show ().Split ('\n').Where (l => l.StartsWith ("  button ")).Select (l => l.Split (' ')[3]));
	}

	private static float Number (string text) {
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}
