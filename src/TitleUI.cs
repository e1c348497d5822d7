/*
 * Runs the title screen. FixedUpdate moves ChangeSceneScreen in state 0 until its x reaches -5,
 * then in state 1 advances count each fixed step, calling ConncetButtonPress at 1 and playing
 * voice1 at 20 and voice2 at 180. Once count passes 5, OnGUI draws five buttons: four set
 * changeSceneName and state 2, where x moves back up to 0 and that scene loads; Ranking only opens
 * the leaderboard UI. changeSceneFlagNum is the state shared by FixedUpdate and OnGUI.
 */
using UnityEngine;

public class TitleUI : MonoBehaviour {
	
	private GameObject Controller;
	private GameObject Log;
	private GameObject ChangeSceneScreen;
	
	int baseWidth;
	int baseHeight;
	
	int screenWidth;
	int screenHeight;
	float screenScale;
	
	int btnSizeX;
	int btnSizeY;
	int btnX;
	int btnY;
	
	public GUIStyle btnGameStart;
	public GUIStyle btnHowto;
	public GUIStyle btnRanking;
	public GUIStyle btnClock;
	public GUIStyle btnInfo;
	
	int count;
	int countNum;
	string changeSceneName = "Title";
	int changeSceneFlagNum;
	
	public AudioClip voice1;
	public AudioClip voice2;
	public AudioClip btnSE;
	private AudioSource titleAS;
	
	// Use this for initialization
	void Start () {
		
		// The scene needs an object with this name carrying PlayServiceExample, used for the
		// connect call and the Ranking button.
		Controller = GameObject.Find( "ControllerGameService" );
		ChangeSceneScreen = GameObject.Find( "ChangeSceneScreen" );
		
		baseWidth = 395;
		baseHeight = 674;
		
		screenWidth = Screen.width;
		screenHeight = Screen.height;
		screenScale = (float)screenHeight / baseHeight;
		
		btnSizeX = (int)Mathf.Floor(80f*screenScale);
		btnSizeY = (int)Mathf.Floor(80f*screenScale);
		btnX = (int)Mathf.Floor(screenWidth/2);
		btnY = (int)Mathf.Floor(screenHeight/2);
		
		count = 0;
		countNum = 5;
		
		titleAS = this.gameObject.GetComponent<AudioSource>();
		titleAS.volume = 1f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate () {
		
		if(changeSceneFlagNum == 0){
			
			float localX = ChangeSceneScreen.transform.localPosition.x;
			localX = localX - 0.2f;
			
			// Mirror of the other screens: x falls by 0.2 per step and is pinned to exactly -5 the
			// step after it gets there.
			if(ChangeSceneScreen.transform.localPosition.x > -5f){
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(localX,0f,0f);
				
			}else{
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(-5f,0f,0f);
				
				changeSceneFlagNum = 1;
				
			}
			
		}else if(changeSceneFlagNum == 1){
			
			// count stops at 201, so each equality check below fires on exactly one fixed step per
			// load of this scene.
			if(count < 201){
				
				count++;
				
			}
			
			// Tick 1 is the first fixed step after the slide finishes, so the connect call waits
			// until the screen is in place.
			if(count == 1){
				
				Controller.GetComponent<PlayServiceExample>().ConncetButtonPress();
				
			}
			
			if(count == 20){
				
				titleAS.PlayOneShot(voice1);
				
			}
			
			if(count == 180){
				
				titleAS.PlayOneShot(voice2);
				
			}
			
		}else if(changeSceneFlagNum == 2){
			
			float localX = ChangeSceneScreen.transform.localPosition.x;
			localX = localX + 0.2f;
			
			if(ChangeSceneScreen.transform.localPosition.x < 0f){
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(localX,0f,0f);
				
			}else{
				
				ChangeSceneScreen.transform.localPosition = new Vector3(0f,0f,0f);
				Application.LoadLevel(changeSceneName);
				
			}
			
		}
		
	}
	
	void OnGUI(){
		
		//ボタンのイベント
		if(changeSceneFlagNum == 1){
			
			// countNum is 5, so the buttons first appear at count 6, about six fixed steps into
			// state 1.
			if(count > countNum*1){
				
				// Info sits alone at the right, 145 scaled pixels below centre; the other four
				// share a row 225 below.
				if (GUI.Button(new Rect(btnX + btnSizeX + 45f*screenScale ,btnY + 145f*screenScale, btnSizeX, btnSizeY), "", btnInfo)){
					
					titleAS.PlayOneShot(btnSE);
					
					changeSceneName = "Information";
					changeSceneFlagNum = 2;
					
				}
				
				// At screenScale 1 with 80-pixel buttons, the row's left edges are btnX-175,
				// btnX-85, btnX+5 and btnX+95, leaving 10-pixel gaps.
				if (GUI.Button(new Rect(btnX - btnSizeX*2 -15f*screenScale ,btnY + 225f*screenScale, btnSizeX, btnSizeY), "", btnGameStart)){
					
					titleAS.PlayOneShot(btnSE);
					
					changeSceneName = "Game";
					changeSceneFlagNum = 2;
					
				}
				
				if (GUI.Button(new Rect(btnX - btnSizeX -5f*screenScale,btnY + 225f*screenScale, btnSizeX, btnSizeY), "", btnHowto)){
					
					titleAS.PlayOneShot(btnSE);
					
					changeSceneName = "Tutorial";
					changeSceneFlagNum = 2;
					
				}
				
				// Ranking leaves the state at 1, so the title stays interactive after the
				// leaderboard call.
				if (GUI.Button(new Rect(btnX +5f*screenScale ,btnY + 225f*screenScale, btnSizeX, btnSizeY), "", btnRanking)){
					
					titleAS.PlayOneShot(btnSE);
					
					Controller.GetComponent<PlayServiceExample>().showLeaderBoardsUI();
					
				}
				
				if (GUI.Button(new Rect(btnX + btnSizeX + 15f*screenScale ,btnY + 225f*screenScale, btnSizeX, btnSizeY), "", btnClock)){
					
					titleAS.PlayOneShot(btnSE);
					
					changeSceneName = "Clock";
					changeSceneFlagNum = 2;
					
				}
				
			}
			
		}
		
	}
	
}
