// Stand-in for the Android plug-in's share gate: the device's share sheet can't be had here, so
// the share is printed with its message, the image's size and the app pattern.
using UnityEngine;

public static class AndroidSocialGate {
	public static void StartShareIntent (string caption, string message, Texture2D texture, string packageNamePattern) {
		Engine.Print ("share \"" + message + "\" image " + texture.width + "x" + texture.height + " app " + packageNamePattern);
	}
}
