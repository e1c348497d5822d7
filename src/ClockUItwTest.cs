/*
 * Draws three height-scaled buttons while guiFlag is set. The left one posts the stored tempScore
 * through the Reciver object, plays the TwitterScreen animation and hides the buttons. The next
 * touch that begins plays the animation back and shows the buttons again.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ClockUItwTest : MonoBehaviour {
	public GameObject Reciver;
	public string MethodName;
	private GameObject Log;
	private GameObject TwitterScreen;
	private Animator TwitterScreenAnime;

	private int baseWidth;
	private int baseHeight;
	private int screenWidth;
	private int screenHeight;
	private float screenScale;
	private int btnSizeX;
	private int btnSizeY;
	private int btnX;
	private int btnY;

	public GUIStyle btnTwitter;
	public GUIStyle btnRestart;
	public GUIStyle btnReturn;

	public bool guiFlag;
	private bool twitterScreenFlag;

	void Start () {
		Log = GameObject.Find ("Log");
		TwitterScreen = GameObject.Find ("TwitterScreen");
		TwitterScreenAnime = TwitterScreen.GetComponent<Animator> ();

		guiFlag = true;
		twitterScreenFlag = false;

		baseWidth = 395;
		baseHeight = 674;
		screenWidth = Screen.width;
		screenHeight = Screen.height;
		// Scale follows height only, against a 674-unit base; a 1348-pixel-tall screen gives 2.0,
		// so buttons become 160 pixels square.
		screenScale = (float)screenHeight / baseHeight;

		btnSizeX = (int)Mathf.Floor (80 * screenScale);
		btnSizeY = (int)Mathf.Floor (80 * screenScale);
		// Integer division already truncates here, so Floor leaves the screen centre unchanged.
		btnX = (int)Mathf.Floor (screenWidth / 2);
		btnY = (int)Mathf.Floor (screenHeight / 2);
	}

	void Update () {
		if (twitterScreenFlag) {
			CheckTouch ();
		}
	}

	void OnGUI () {
		if (guiFlag) {
			// The left button sits one and a half widths plus a scaled 15-unit gap left of centre,
			// and all three buttons sit 250 scaled units below centre.
			if (GUI.Button (new Rect (btnX - btnSizeX * 1.5f - 15 * screenScale, btnY + 250 * screenScale, btnSizeX, btnSizeY), string.Empty, btnTwitter))  {
				Log.GetComponent<Log> ().LogMessage ("btnTwitter_Pushed");
				Reciver.GetComponent<TwitterAndroidUseExample> ().sendText ("得点" + PlayerPrefs.GetInt ("tempScore") + "てん #ねこれすきゅー");
				Reciver.SendMessage (MethodName, SendMessageOptions.DontRequireReceiver);
				TwitterScreenAnime.SetInteger ("flagNum", 1);
				guiFlag = false;
				// Update polls touches only while this flag is set.
				twitterScreenFlag = true;
			}
			if (GUI.Button (new Rect (btnX - btnSizeX / 2, btnY + 250 * screenScale, btnSizeX, btnSizeY), string.Empty, btnRestart))  {
				guiFlag = false;
			}
			if (GUI.Button (new Rect (btnX + btnSizeX * 0.5f + 15 * screenScale, btnY + 250 * screenScale, btnSizeX, btnSizeY), string.Empty, btnReturn))  {
				guiFlag = false;
			}
		}
	}

	void CheckTouch () {
		if (Input.touchCount <= 0)
			return;
		if (Input.GetTouch (0).phase == TouchPhase.Began) {
			twitterScreenFlag = false;
			guiFlag = true;
			// A value of 0 here and 1 above drive the TwitterScreen animator.
			TwitterScreenAnime.SetInteger ("flagNum", 0);
		}
	}
}
