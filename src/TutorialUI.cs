/*
 * Runs the tutorial screen: a four-page viewer played through an Animator's flagNum. FixedUpdate
 * moves ChangeSceneScreen in state 0 until its x reaches 5, then in state 1 OnGUI draws Before,
 * Return and Next buttons. Before and Next step viewNum with wrap-around and push it to the
 * Animator; Return targets "Title" and sets state 2, where x moves back to 0 and that scene loads.
 */
using UnityEngine;

public class TutorialUI : MonoBehaviour {

	private GameObject Log;
	private GameObject ChangeSceneScreen;
	private GameObject TutorialImg;
	private Animator TutorialImgAnime;
	
	int baseWidth;
	int baseHeight;
	
	int screenWidth;
	int screenHeight;
	float screenScale;
	
	int btnSizeX;
	int btnSizeY;
	int btnX;
	int btnY;
	
	public GUIStyle btnBefore;
	public GUIStyle btnNext;
	public GUIStyle btnReturn;
	
	int count;
	int countNum;
	string changeSceneName = "Tutorial";
	int changeSceneFlagNum;
	
	public AudioClip btnSE;
	private AudioSource tutorialAS;
	
	public bool guiFlag;
	int viewNum;
	
	// Use this for initialization
	void Start () {
		
		TutorialImg = GameObject.Find( "TutorialImg" );
		TutorialImgAnime = TutorialImg.GetComponent<Animator>();
		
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
		
		tutorialAS = this.gameObject.GetComponent<AudioSource>();
		tutorialAS.volume = 1f;
		
		guiFlag = true;
		
		// viewNum runs 1 to 4 and is the page value the Animator receives; Start shows page 1.
		viewNum=1;
		TutorialImgAnime.SetInteger("flagNum",viewNum);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate () {
		
		if(changeSceneFlagNum == 0){
			
			float localX = ChangeSceneScreen.transform.localPosition.x;
			localX = localX + 0.2f;
			
			if(ChangeSceneScreen.transform.localPosition.x < 5f){
				
				// x,y,z
				ChangeSceneScreen.transform.localPosition = new Vector3(localX,0f,0f);
				
			}else{
				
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
			
			// Falls 0.2 per step; once x is at or below 0 it is pinned to 0 and the scene loads.
			if(ChangeSceneScreen.transform.localPosition.x > 0f){
				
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
			
			if(guiFlag){
				//戻るボタン
				if(GUI.Button(new Rect(btnX - btnSizeX*1.5f - 15f*screenScale ,btnY + 250f*screenScale,btnSizeX, btnSizeY), "", btnBefore)){
					
					tutorialAS.PlayOneShot(btnSE);
					
					viewNum--;
					// Wraps backwards: from page 1 the decrement gives 0, which becomes 4.
					if(viewNum <= 0){
					
						viewNum=4;
						
					}
					
					TutorialImgAnime.SetInteger("flagNum",viewNum);
					
				}
				
				if(GUI.Button(new Rect(btnX - btnSizeX/2 ,btnY + 250f*screenScale, btnSizeX, btnSizeY), "", btnReturn)){
					
					tutorialAS.PlayOneShot(btnSE);
					
					changeSceneName = "Title";
					// Return is the only code that sets state 2 in this class.
					changeSceneFlagNum = 2;
					
					guiFlag = false;
					
				}
				
				//進むボタン
				if(GUI.Button(new Rect(btnX + btnSizeX*0.5f + 15f*screenScale ,btnY + 250f*screenScale, btnSizeX, btnSizeY), "", btnNext)){
					
					tutorialAS.PlayOneShot(btnSE);
					
					viewNum++;
					// Wraps forwards: from page 4 the increment gives 5, which becomes 1.
					if(viewNum >= 5){
					
						viewNum=1;
						
					}
					
					TutorialImgAnime.SetInteger("flagNum",viewNum);
					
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
