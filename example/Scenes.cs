// The start's scenes, built in code in place of the engine's scene files (../shared/design.md):
// each scene's objects, and the prefabs that Resources.Load hands out. Inspector values: GUIStyles
// and AudioClips named as their fields, each script that plays clips with its AudioSource on its
// own object. Every scene has ChangeSceneScreen at (0, 0).
using System.Reflection;
using UnityEngine;

public static class Scenes {

	public static void Register () {
		// Only stores each builder; a scene's objects are made when Engine.LoadScene runs it, so
		// Register must be called before the first LoadScene.
		Engine.AddScene ("Title", Title);
		Engine.AddScene ("Game", Game);
		Engine.AddScene ("Result", Result);
		Engine.AddScene ("Tutorial", Tutorial);
		Engine.AddScene ("Clock", Clock);
		Engine.AddScene ("Setting", Setting);
		Engine.AddScene ("Information", Information);
		Engine.AddScene ("ClockUItwTest", ClockUItwTest);

		// Prefabs, unlike scenes, are built right here: AddPrefab flags the build, so these
		// objects stay out of the scene and no Awake runs until Instantiate wakes a copy.
		for (int i = 1; i <= 3; i++) {
			// Neko1, Neko2 and Neko3 come out alike: tagged Neko, a Neko script, gravity scale 0.2
			// and a 0.3 by 0.3 trigger box.
			Engine.AddPrefab ("Neko" + i, g => Falling<Neko> (g, "Neko"));
		}
		Engine.AddPrefab ("Tarai", g => Falling<Enemy> (g, "Enemy"));
		Engine.AddPrefab ("MissImg", g => Script<MissImg> (g));
		foreach (int n in new[] { 1, 2, 3, 11, 12, 13 }) {
			Engine.AddPrefab ("NekoGetImg" + n, g => Script<NekoGetImg> (Animated (g)));
		}
		for (int i = 1; i <= 6; i++) {
			// Names run nekoClock01 to nekoClock06, which ClockBtn matches by the nekoClock
			// prefix; the 0.4 box is what its tap ray hits.
			Engine.AddPrefab ("nekoClock0" + i, g => Box (Sprite (g), 0.4f, 0.4f));
		}
	}

	private static void Title () {
		Make ("ChangeSceneScreen");
		Script<PlayServiceExample> (Make ("ControllerGameService"));
		Script<TitleUI> (Make ("TitleUI"));
	}

	private static void Game () {
		Make ("ChangeSceneScreen");
		Animated (Make ("MissCount", 1.5f, 3f));
		Animated (Make ("Number", 0f, 0.5f));
		Animated (Make ("LevelNeko", 0f, 1.5f));
		Digits ("ScoreCount", 8, -0.5f, 3f, null);
		Script<GameControl> (Make ("GameControl"));
		Box (Make ("Ground", 0f, -3.1f), 10f, 1f);
		GameObject player = Make ("Player", 0f, -2.3f);
		// AddComponent has already run the Player's Awake, so these powers are set after Awake but
		// before Start, which the first frame calls.
		Player script = Script<Player> (player);
		script.MovePowerInit = 0.05f;
		script.JumpPowerInit = 50f;
		player.AddComponent<Rigidbody2D> ();
		Box (player, 0.6f, 0.6f);
		// A child at (0, 0) of the player, so it moves with it; the Score row below also hangs on
		// the player, 1.1 above it.
		Sprite (Animated (Make ("PlayerImg", 0f, 0f, player)));
		Digits ("Score", 5, 0f, 1.1f, player, true);
	}

	private static void Result () {
		Make ("ChangeSceneScreen");
		Script<PlayServiceExample> (Make ("ControllerGameService"));
		Digits ("ScoreCount", 8, -0.3f, 1.8f, null);
		Digits ("ScoreCount2", 5, 0.3f, 0.9f, null);
		Digits ("ScoreCount3", 11, -0.3f, 0f, null);
		for (int i = 1; i <= 5; i++) {
			// ResultStr1 to ResultStr5 step down 0.45 at a time, from y 1.95 to 0.15.
			Animated (Make ("ResultStr" + i, -1.2f, 2.4f - 0.45f * i));
		}
		GameObject mascot = Animated (Make ("ResultCharactor", 0f, -5.5f));
		// Placed relative to the mascot, so its world position is (0.9, -4.3).
		Animated (Make ("ResultFukidashi", 0.9f, 1.2f, mascot));
		Animated (Make ("TwitterScreen"));
		Script<ResultControl> (Make ("GameControl"));
		GameObject twitter = TwitterAndroid ();
		Script<ResultUI> (Make ("ResultUI")).Reciver = twitter;
	}

	private static void Tutorial () {
		Make ("ChangeSceneScreen");
		Animated (Make ("TutorialImg", 0f, 0.5f));
		Script<TutorialUI> (Make ("TutorialUI"));
	}

	private static void Clock () {
		Make ("ChangeSceneScreen");
		Animated (Make ("TwitterScreen"));
		GameObject clock = Make ("ClockImg", 0f, 0.3f);
		Sprite (Animated (Make ("ClockStr", 0f, 0f, clock)));
		// World x of ClockStr1 to ClockStr4, two on each side of the clock's centre, all at the
		// clock's y of 0.3.
		float[] digitX = { -0.75f, -0.35f, 0.35f, 0.75f };
		for (int i = 1; i <= 4; i++) {
			Sprite (Animated (Make ("ClockStr" + i, digitX[i - 1], 0f, clock)));
		}
		Box (Make ("ClockCharactor", 0f, -2.1f), 1f, 0.6f);
		GameObject twitter = TwitterAndroid ();
		GameObject ui = Make ("ClockUI");
		Script<ClockUI> (ui).Reciver = twitter;
		// Shares ClockUI's object because ClockBtn's Start finds ClockUI with GetComponent on its
		// own object.
		Script<ClockBtn> (ui);
	}

	private static void Setting () {
		Make ("ChangeSceneScreen");
		for (int i = 1; i <= 4; i++) {
			// A 2 by 2 grid: odd i go on the left, i up to 2 on the top row, so SettingBtn3 lands
			// at (-0.8, -0.6).
			Box (Animated (Make ("SettingBtn" + i, i % 2 == 1 ? -0.8f : 0.8f, i <= 2 ? 1.2f : -0.6f)), 1.2f, 1f);
		}
		Script<SettingBtn> (Make ("SettingBtn"));
		Script<SettingUI> (Make ("SettingUI"));
	}

	private static void Information () {
		Make ("ChangeSceneScreen");
		Box (Script<InformationBtn> (Make ("InformationBtn", 0f, 0.5f)).gameObject, 2.4f, 1.2f);
		Script<InformationUI> (Make ("InformationUI"));
	}

	private static void ClockUItwTest () {
		Make ("ChangeSceneScreen");
		Script<Log> (Make ("Log"));
		Animated (Make ("TwitterScreen"));
		GameObject twitter = TwitterAndroid ();
		ClockUItwTest menu = Script<ClockUItwTest> (Make ("ClockUItwTest"));
		menu.Reciver = twitter;
		menu.MethodName = "PostNativeScreenshot";
	}

	private static GameObject TwitterAndroid () {
		return Script<TwitterAndroidUseExample> (Make ("TwitterAndroid")).gameObject;
	}

	private static GameObject Make (string name, float x = 0f, float y = 0f, GameObject parent = null) {
		GameObject g = new GameObject (name);
		// The parent is set before the position, so x and y are taken relative to the parent.
		if (parent != null) {
			g.transform.parent = parent.transform;
		}
		g.transform.localPosition = new Vector3 (x, y, 0f);
		return g;
	}

	// NAME with children Number1..NumberN, Number1 the rightmost.
	private static void Digits (string name, int count, float x, float y, GameObject parent, bool sprites = false) {
		GameObject row = Make (name, x, y, parent);
		for (int i = 1; i <= count; i++) {
			// Spaced 0.2 apart and centred on the row: with 5 digits, Number1 is at 0.6 - 0.2 =
			// 0.4 and Number5 at -0.4.
			GameObject digit = Animated (Make ("Number" + i, 0.2f * (count + 1) / 2f - 0.2f * i, 0f, row));
			if (sprites) {
				Sprite (digit);
			}
		}
	}

	private static GameObject Animated (GameObject g) {
		g.AddComponent<Animator> ();
		return g;
	}

	private static GameObject Sprite (GameObject g) {
		g.AddComponent<SpriteRenderer> ();
		return g;
	}

	private static GameObject Box (GameObject g, float width, float height, bool trigger = false) {
		Collider2D box = g.AddComponent<Collider2D> ();
		box.size = new Vector2 (width, height);
		box.isTrigger = trigger;
		return g;
	}

	private static void Falling<T> (GameObject g, string tag) where T : MonoBehaviour, new() {
		g.tag = tag;
		g.AddComponent<T> ();
		g.AddComponent<Rigidbody2D> ().gravityScale = 0.2f;
		Box (g, 0.3f, 0.3f, true);
	}

	private static T Script<T> (GameObject g) where T : MonoBehaviour, new() {
		T script = g.AddComponent<T> ();
		bool playsClips = false;
		// Each public GUIStyle field gets a style named after the field, and each AudioClip field
		// a clip of that name; Awake already ran inside AddComponent, so only Start sees them
		// filled.
		foreach (FieldInfo field in typeof (T).GetFields ()) {
			if (field.FieldType == typeof (GUIStyle)) {
				field.SetValue (script, new GUIStyle { name = field.Name });
			} else if (field.FieldType == typeof (AudioClip)) {
				field.SetValue (script, new AudioClip (field.Name));
				playsClips = true;
			}
		}
		// At most one AudioSource per call, added after the script, so the script's Awake cannot
		// find it but its Start can.
		if (playsClips) {
			g.AddComponent<AudioSource> ();
		}
		return script;
	}
}
