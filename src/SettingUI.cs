/*
 * Runs the settings screen's transition and its one button. FixedUpdate moves ChangeSceneScreen in
 * state 0 until its x reaches 5, then state 1 lets OnGUI draw a Return button. Pressing it plays a
 * sound, targets "Clock" and sets state 2, where FixedUpdate moves x back to 0 and then loads that
 * scene. changeSceneFlagNum is the state shared by both methods, and button sizes scale with
 * screen height against a 674-pixel base.
 */
using UnityEngine;

public class SettingUI : MonoBehaviour {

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
	
	public GUIStyle btnReturn;
	
	int count;
	int countNum;
	string changeSceneName = "Setting";
	int changeSceneFlagNum;
	
	public AudioClip btnSE;
	private AudioSource SettingAS;
	
	public bool guiFlag;
	
	// Use this for initialization
	void Start () {
		
		ChangeSceneScreen = GameObject.Find( "ChangeSceneScreen" );
		
		baseWidth = 395;
		baseHeight = 674;
		
		screenWidth = Screen.width;
		screenHeight = Screen.height;
		// A 1348-pixel-tall screen gives screenScale 2, so buttons become 160 by 160 pixels.
		screenScale = (float)screenHeight / baseHeight;
		
		btnSizeX = (int)Mathf.Floor(80f*screenScale);
		btnSizeY = (int)Mathf.Floor(80f*screenScale);
		// Integer division already floors these halves; btnX and btnY are the screen centre.
		btnX = (int)Mathf.Floor(screenWidth/2);
		btnY = (int)Mathf.Floor(screenHeight/2);
		
		count = 0;
		countNum = 5;
		
		SettingAS = this.gameObject.GetComponent<AudioSource>();
		SettingAS.volume = 1f;
		
		guiFlag = true;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate () {
		
		if(changeSceneFlagNum == 0){
			
			float localX = ChangeSceneScreen.transform.localPosition.x;
			localX = localX + 0.2f;
			
			// At 0.2 per fixed step, a start at x 0 takes about 25 steps; the step after x reaches
			// 5 pins it to exactly 5 and enters state 1.
			if(ChangeSceneScreen.transform.localPosition.x < 5f){
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(localX,0f,0f);
				
			}else{
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(5f,0f,0f);
				
				changeSceneFlagNum = 1;
				
			}
			
		}else if(changeSceneFlagNum == 1){
			
			if(count < 181){
				
				count++;
				
			}
			
			
		}else if(changeSceneFlagNum == 2){
			
			float localX = ChangeSceneScreen.transform.localPosition.x;
			localX = localX - 0.2f;
			
			if(ChangeSceneScreen.transform.localPosition.x > 0f){
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(localX,0f,0f);
				
			}else{
				
				ChangeSceneScreen.transform.localPosition = new Vector3(0f,0f,0f);
				// The Return button, the only code that sets state 2, has already set
				// changeSceneName to "Clock".
				Application.LoadLevel(changeSceneName);
				
			}
			
		}
		
	}
	
	void OnGUI(){
		//戻るボタン
		if(changeSceneFlagNum == 1){
			
			if(guiFlag){
				
				// Centred horizontally, 250 scaled pixels below the screen centre; GUI.Button
				// returns true on the call in which it is clicked.
				if(GUI.Button(new Rect(btnX - btnSizeX/2 ,btnY + (230+20)*screenScale, btnSizeX, btnSizeY), "", btnReturn)){
					
					SettingAS.PlayOneShot(btnSE);
					
					changeSceneName = "Clock";
					changeSceneFlagNum = 2;
					
					// Cleared together with the state change, so the button stays hidden through
					// the slide back.
					guiFlag = false;
					
				}
				
			}
			
		}
		
	}
	
	void CheckTouch(){
		if(Input.touchCount <= 0){
			return;
		}
		Touch touch = Input.GetTouch(0);
		if(touch.phase == TouchPhase.Began){
			
		}
	}
	
}
