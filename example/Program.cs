// The start: loads the scene named by the first argument (Title when none), then runs the
// stand-in engine on commands read one a line until input ends, printing what happens.
// PlayerPrefs are read from PlayerPrefs.txt in the working folder and written back at the end.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	private const string PrefsFile = "PlayerPrefs.txt";

	public static void Main (string[] args) {
		Engine.LoadPrefs (PrefsFile);
		Scenes.Register ();
		Engine.LoadScene (args.Length > 0 ? args[0] : "Title");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] word = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) {
				continue;
			}
			switch (word[0]) {
			case "wait":
				Engine.Wait (int.Parse (word[1], CultureInfo.InvariantCulture));
				break;
			case "click":
				Engine.Click (Number (word[1]), Number (word[2]));
				break;
			case "touch":
				Engine.Touch ();
				break;
			case "jump":
				Engine.Jump ();
				break;
			case "axis":
				Engine.Axis (Number (word[1]));
				break;
			case "tilt":
				Engine.Tilt (Number (word[1]));
				break;
			case "show":
				Console.Write (Engine.Show ());
				break;
			default:
				Console.WriteLine ("commands: wait N, click X Y, touch, jump, axis V, tilt V, show");
				break;
			}
		}
		Engine.SavePrefs (PrefsFile);
	}

	private static float Number (string text) {
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}
