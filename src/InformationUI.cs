/*
 * Runs a scene-transition screen as a three-state machine driven by changeSceneFlagNum.
 * FixedUpdate slides the ChangeSceneScreen object right to x = 5 (state 0), then idles while
 * playing the Voice clip once (state 1). After the return button sets state 2, it slides the
 * object back to x = 0 and loads the scene named by changeSceneName. OnGUI draws that button only
 * in state 1, sized by the screen height.
 */
using UnityEngine;

public class InformationUI : MonoBehaviour {
	private GameObject Log;
	private GameObject ChangeSceneScreen;

	//画面表示用
	private int baseWidth;
	private int baseHeight;
	private int screenWidth;
	private int screenHeight;
	private float screenScale;

	//Button基礎サイズ
	private int btnSizeX;
	private int btnSizeY;

	//BtnX座標取得
	private int btnX;
	private int btnY;

	//描画する画像
	public GUIStyle btnReturn;
	
	//画面切り替え関連
	private int count;
	private int countNum;
	private string changeSceneName = "Information";
	private int changeSceneFlagNum;

	//Sound
	public AudioClip btnSE;
	public AudioClip Voice;
	private AudioSource informationAS;

	public bool guiFlag; //ポーズ時にOnGUIを無効にする

	// Use this for initialization
	void Start () {
		ChangeSceneScreen = GameObject.Find ("ChangeSceneScreen");

		//画面サイズの取得
		baseWidth = 395; //基礎横幅
		baseHeight = 674; //基礎縦幅
		screenWidth = Screen.width;
		screenHeight = Screen.height;

		// Scale is relative to a 674-pixel-high base: a 1348-pixel screen gives 2, so the button
		// is 160 by 160 and sits 500 pixels below the screen centre.
		screenScale = (float)screenHeight / baseHeight;
		//ボタンのサイズを画面サイズにより変動させる
		btnSizeX = (int)Mathf.Floor (80f * screenScale);
		btnSizeY = (int)Mathf.Floor (80f * screenScale);

		//ボタン座標
		btnX = (int)Mathf.Floor ((float)screenWidth / 2);
		btnY = (int)Mathf.Floor ((float)screenHeight / 2);

		count = 0;
		countNum = 5;

		informationAS = gameObject.GetComponent<AudioSource> ();
		informationAS.volume = 1f;


		guiFlag = true;
	}
	
	// Update is called once per frame
	void Update () {

	}

	void FixedUpdate () {
		if (changeSceneFlagNum == 0) {
			float sceneScreenX = ChangeSceneScreen.transform.localPosition.x;
			sceneScreenX = sceneScreenX + 0.2f;
			
			// Position is tested before moving, so the last 0.2 step may pass 5; the next tick
			// snaps it to exactly 5 and enters state 1.
			if (ChangeSceneScreen.transform.localPosition.x < 5f) {
				ChangeSceneScreen.transform.localPosition = new Vector3 (sceneScreenX, 0f, 0f);
			} else {
				ChangeSceneScreen.transform.localPosition = new Vector3 (5f, 0f, 0f);
				changeSceneFlagNum = 1;
			}
		} else if (changeSceneFlagNum == 1) {
			


			// count stops at 181, so count == 1 holds on only the first state-1 tick and Voice
			// plays once.
			if (count < 181) {
				count ++;
			}

			if(count == 1) {
				
				informationAS.PlayOneShot (Voice);
			}
			
			
		} else if (changeSceneFlagNum == 2) {
			float sceneScreenX = ChangeSceneScreen.transform.localPosition.x;
			sceneScreenX = sceneScreenX - 0.2f;
			
			if (ChangeSceneScreen.transform.localPosition.x > 0f) {
				ChangeSceneScreen.transform.localPosition = new Vector3 (sceneScreenX, 0f, 0f);
			} else {
				ChangeSceneScreen.transform.localPosition = new Vector3 (0f, 0f, 0f);
				Application.LoadLevel (changeSceneName);
			}
		}
	}

	void OnGUI() {

		//戻るButton
		if (changeSceneFlagNum == 1) {
			if (guiFlag) {
				if (GUI.Button (new Rect (btnX - btnSizeX / 2, btnY + 250 * screenScale, btnSizeX, btnSizeY), string.Empty, btnReturn)) {
					informationAS.PlayOneShot (btnSE);
					changeSceneName = "Title";
					changeSceneFlagNum = 2;
					// Clearing guiFlag hides the button, so it cannot be pressed again during the
					// slide back.
					guiFlag = false;
				}
			}
		}
	}

	// Touch関連の処理
	void CheckTouch(){
		if(Input.touchCount > 0){
			TouchPhase phase = Input.GetTouch(0).phase;
			switch (phase){
			case TouchPhase.Began:{
				break;
			}
			case TouchPhase.Moved:{
				break;
			}
			case TouchPhase.Ended:{
				break;
			}
			}
		}
	}
}
