/*
 * Draws the result screen's three buttons once ResultControl sets guiFlag, sizing them from the
 * screen height. The first button sends a score text and screenshot through
 * TwitterAndroidUseExample and shows an overlay until the next touch. The other two set
 * ResultControl's target scene to "Game" or "Title" and switch it to state 2, which closes the
 * panel and loads that scene.
 */
using UnityEngine;

public class ResultUI : MonoBehaviour
{
	public GameObject Reciver;
	public string MethodName;
	private GameObject Log;
	private GameObject ResultControl;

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
	
	public AudioClip btnSE;
	private AudioSource resultAS;
	
	private void Start()
	{
		// The ResultControl component is reached through the object named "GameControl".
		ResultControl = GameObject.Find("GameControl");
		
		TwitterScreen = GameObject.Find("TwitterScreen");
		TwitterScreenAnime = TwitterScreen.GetComponent<Animator>();
		
		guiFlag = false;
		twitterScreenFlag = false;
		
		//ボタンの位置などの計算を行う
		baseWidth = 395;
		baseHeight = 674;
		screenWidth = Screen.width;
		screenHeight = Screen.height;
		// Scales the 80-unit buttons to the screen height. Example: a height of 1,348 gives scale
		// 2 and 160-pixel buttons.
		screenScale = (float)screenHeight / baseHeight;
		btnSizeX = (int)Mathf.Floor(80 * screenScale);
		btnSizeY = (int)Mathf.Floor(80 * screenScale);
		btnX = (int)Mathf.Floor(screenWidth / 2);
		btnY = (int)Mathf.Floor(screenHeight / 2);
		
		resultAS = this.gameObject.GetComponent<AudioSource>();
		resultAS.volume = 1.0f;
	}

	private void Update()
	{
	
		if(twitterScreenFlag)
		{
			CheckTouch();
		}
	}

	private void OnGUI()
	{
		
		if(guiFlag){	
			// The three buttons sit in a row 250 scaled units below the screen centre, with the
			// middle one centred and the side ones 15 scaled units away from it.
			if(GUI.Button(new Rect(btnX-btnSizeX*1.5f-15*screenScale, btnY+250*screenScale, btnSizeX, btnSizeY), string.Empty, btnTwitter)){
				resultAS.PlayOneShot(btnSE);
				Reciver.GetComponent<TwitterAndroidUseExample>().sendText("得点"+PlayerPrefs.GetInt("tempScore")+"点https://play.google.com/store/apps/details?id=net.garrono.nekorescue #ねこれすきゅー");
				Reciver.GetComponent<TwitterAndroidUseExample>().PostNativeScreenshot();
				TwitterScreenAnime.SetInteger("flagNum",1);
				// Hiding the buttons while the overlay is up leaves CheckTouch as the only way
				// back.
				guiFlag = false;
				twitterScreenFlag = true;
			}
			if(GUI.Button(new Rect(btnX-btnSizeX/2, btnY+250*screenScale, btnSizeX, btnSizeY), string.Empty, btnRestart)){
				resultAS.PlayOneShot(btnSE);
				this.ResultControl.GetComponent<ResultControl>().changeSceneName = "Game";
				this.ResultControl.GetComponent<ResultControl>().openFlagNum = 2;
				// Clearing guiFlag removes the buttons, so a second press cannot change the scene
				// name during the slide.
				guiFlag = false;
			}
			if(GUI.Button(new Rect(btnX+btnSizeX*0.5f+15*screenScale, btnY+250*screenScale, btnSizeX, btnSizeY), string.Empty, btnReturn)){
				resultAS.PlayOneShot(btnSE);
				this.ResultControl.GetComponent<ResultControl>().changeSceneName = "Title";
				this.ResultControl.GetComponent<ResultControl>().openFlagNum = 2;
				guiFlag = false;
			}
		}
	}
	
	/**
	 * タッチイベント
	 */
	void CheckTouch()
	{
		if (Input.touchCount <= 0) {
			return;
		}
		
		// Only a touch that began closes the overlay and brings the buttons back. A touch count of
		// zero returns early.
		if (Input.GetTouch(0).phase == TouchPhase.Began) {
			twitterScreenFlag = false;
			guiFlag = true;
			TwitterScreenAnime.SetInteger("flagNum",0);
		}
	}
}
