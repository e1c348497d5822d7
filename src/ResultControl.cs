/*
 * Runs the result screen. Start reads the round's score and release counts from PlayerPrefs and
 * hands totals to PlayServiceExample. It then picks a character pose, a speech-bubble number and a
 * voice clip. After that, FixedUpdate steps through a state machine keyed on openFlagNum: state 0
 * slides ChangeSceneScreen to x = 5, state 1 counts ticks to reveal the three counters, raise the
 * character and enable the ResultUI buttons, and state 2, set from ResultUI, slides the panel back
 * and loads changeSceneName. ScoreView, Score2View and Score3View show a number by setting one
 * Animator's flagNum per digit.
 */
using UnityEngine;

public class ResultControl : MonoBehaviour
{
	private GameObject Controller;
	private GameObject Log;

	private GameObject ChangeSceneScreen;

	private GameObject ScoreCount;
	/// <summary>
	/// Digit animators for the round score, from Number1 (ones) up to Number8 (ten-millions), so
	/// this counter holds eight digits.
	/// </summary>
	private Animator Number1Anime;
	private Animator Number2Anime;
	private Animator Number3Anime;
	private Animator Number4Anime;
	private Animator Number5Anime;
	private Animator Number6Anime;
	private Animator Number7Anime;
	private Animator Number8Anime;
	
	/// <summary>
	/// Five-digit counter for nekoReleaseCount, filled by Score2View with the same digit layout.
	/// </summary>
	private GameObject ScoreCount2;
	private Animator Number1Anime2;
	private Animator Number2Anime2;
	private Animator Number3Anime2;
	private Animator Number4Anime2;
	private Animator Number5Anime2;
	
	/// <summary>
	/// Eleven-digit counter for nekoReleaseCountAll, filled by Score3View.
	/// </summary>
	private GameObject ScoreCount3;
	private Animator Number1Anime3;
	private Animator Number2Anime3;
	private Animator Number3Anime3;
	private Animator Number4Anime3;
	private Animator Number5Anime3;
	private Animator Number6Anime3;
	private Animator Number7Anime3;
	private Animator Number8Anime3;
	private Animator Number9Anime3;
	private Animator Number10Anime3;
	private Animator Number11Anime3;

	
	private GameObject ResultStr1;
	private Animator ResultStr1Anime;
	private GameObject ResultStr2;
	private Animator ResultStr2Anime;
	private GameObject ResultStr3;
	private Animator ResultStr3Anime;
	private GameObject ResultStr4;
	private Animator ResultStr4Anime;
	private GameObject ResultStr5;
	private Animator ResultStr5Anime;
	
	private GameObject ResultCharactor;
	private Animator ResultCharactorAnime;
	private GameObject ResultFukidashi;
	private Animator ResultFukidashiAnime;
	/// <summary>
	/// Bubble number chosen in Start (1 to 5) and applied to ResultFukidashiAnime only once the
	/// character has finished rising.
	/// </summary>
	private int resultFukidashiNum;

	/// <summary>
	/// Vertical position of the character, kept here and written back to localPosition each tick
	/// while it rises from -5.5.
	/// </summary>
	private float ResultCharactorY;

	private int score;

	private int nekoReleaseCount;
	/// <summary>
	/// Held as a long so Score3View can split it into eleven digits, though Start fills it from an
	/// int preference.
	/// </summary>
	private long nekoReleaseCountAll;

	/// <summary>
	/// Screen state read by FixedUpdate: 0 slides the panel open, 1 runs the reveal timeline, 2
	/// slides it closed and loads a scene, and 999 leaves FixedUpdate with nothing to do. ResultUI
	/// writes 2 here.
	/// </summary>
	public int openFlagNum;
	/// <summary>
	/// Scene that state 2 loads. ResultUI overwrites it with "Game" or "Title" before switching to
	/// state 2.
	/// </summary>
	public string changeSceneName;

	/// <summary>
	/// Tick counter for FixedUpdate. It is reset to 0 when state 0 ends, so the state 1 thresholds
	/// count from that moment.
	/// </summary>
	private int countGUI;

	private AudioSource bgmAS;
	public AudioClip se1;
	public AudioClip voice1;
	public AudioClip voice2;
	public AudioClip voice3;
	public AudioClip voice4;
	public AudioClip voice5;
	private AudioClip playVoice;
	/// <summary>
	/// Makes the bubble and voice fire once, on the first tick the character is at its top
	/// position.
	/// </summary>
	private bool voiceFlag;

	private void Start()
	{
		// GameObject.Find returns null when no object has the name, so each lookup below needs its
		// object in the scene or the following member access throws.
		Controller = GameObject.Find("ControllerGameService");
		
		ChangeSceneScreen = GameObject.Find("ChangeSceneScreen");
		
		ScoreCount = GameObject.Find("ScoreCount");
		GameObject number1 = ScoreCount.transform.FindChild("Number1").gameObject;
		Number1Anime = number1.GetComponent<Animator>();
		GameObject number2 = ScoreCount.transform.FindChild("Number2").gameObject;
		Number2Anime = number2.GetComponent<Animator>();
		GameObject number3 = ScoreCount.transform.FindChild("Number3").gameObject;
		Number3Anime = number3.GetComponent<Animator>();
		GameObject number4 = ScoreCount.transform.FindChild("Number4").gameObject;
		Number4Anime = number4.GetComponent<Animator>();
		GameObject number5 = ScoreCount.transform.FindChild("Number5").gameObject;
		Number5Anime = number5.GetComponent<Animator>();
		GameObject number6 = ScoreCount.transform.FindChild("Number6").gameObject;
		Number6Anime = number6.GetComponent<Animator>();
		GameObject number7 = ScoreCount.transform.FindChild("Number7").gameObject;
		Number7Anime = number7.GetComponent<Animator>();
		GameObject number8 = ScoreCount.transform.FindChild("Number8").gameObject;
		Number8Anime = number8.GetComponent<Animator>();
		
		ScoreCount2 = GameObject.Find("ScoreCount2");
		GameObject number1_2 = ScoreCount2.transform.FindChild("Number1").gameObject;
		Number1Anime2 = number1_2.GetComponent<Animator>();
		GameObject number2_2 = ScoreCount2.transform.FindChild("Number2").gameObject;
		Number2Anime2 = number2_2.GetComponent<Animator>();
		GameObject number3_2 = ScoreCount2.transform.FindChild("Number3").gameObject;
		Number3Anime2 = number3_2.GetComponent<Animator>();
		GameObject number4_2 = ScoreCount2.transform.FindChild("Number4").gameObject;
		Number4Anime2 = number4_2.GetComponent<Animator>();
		GameObject number5_2 = ScoreCount2.transform.FindChild("Number5").gameObject;
		Number5Anime2 = number5_2.GetComponent<Animator>();
		
		ScoreCount3 = GameObject.Find("ScoreCount3");
		GameObject number1_3 = ScoreCount3.transform.FindChild("Number1").gameObject;
		Number1Anime3 = number1_3.GetComponent<Animator>();
		GameObject number2_3 = ScoreCount3.transform.FindChild("Number2").gameObject;
		Number2Anime3 = number2_3.GetComponent<Animator>();
		GameObject number3_3 = ScoreCount3.transform.FindChild("Number3").gameObject;
		Number3Anime3 = number3_3.GetComponent<Animator>();
		GameObject number4_3 = ScoreCount3.transform.FindChild("Number4").gameObject;
		Number4Anime3 = number4_3.GetComponent<Animator>();
		GameObject number5_3 = ScoreCount3.transform.FindChild("Number5").gameObject;
		Number5Anime3 = number5_3.GetComponent<Animator>();
		GameObject number6_3 = ScoreCount3.transform.FindChild("Number6").gameObject;
		Number6Anime3 = number6_3.GetComponent<Animator>();
		GameObject number7_3 = ScoreCount3.transform.FindChild("Number7").gameObject;
		Number7Anime3 = number7_3.GetComponent<Animator>();
		GameObject number8_3 = ScoreCount3.transform.FindChild("Number8").gameObject;
		Number8Anime3 = number8_3.GetComponent<Animator>();
		GameObject number9_3 = ScoreCount3.transform.FindChild("Number9").gameObject;
		Number9Anime3 = number9_3.GetComponent<Animator>();
		GameObject number10_3 = ScoreCount3.transform.FindChild("Number10").gameObject;
		Number10Anime3 = number10_3.GetComponent<Animator>();
		GameObject number11_3 = ScoreCount3.transform.FindChild("Number11").gameObject;
		Number11Anime3 = number11_3.GetComponent<Animator>();
		
		ResultStr1 = GameObject.Find("ResultStr1");
		ResultStr1Anime = ResultStr1.GetComponent<Animator>();
		ResultStr2 = GameObject.Find("ResultStr2");
		ResultStr2Anime = ResultStr2.GetComponent<Animator>();
		ResultStr3 = GameObject.Find("ResultStr3");
		ResultStr3Anime = ResultStr3.GetComponent<Animator>();
		ResultStr4 = GameObject.Find("ResultStr4");
		ResultStr4Anime = ResultStr4.GetComponent<Animator>();
		ResultStr5 = GameObject.Find("ResultStr5");
		ResultStr5Anime = ResultStr5.GetComponent<Animator>();
		
		
		ResultCharactor = GameObject.Find("ResultCharactor");
		ResultCharactorAnime = ResultCharactor.GetComponent<Animator>();
		
		// Starts the character below the view so that state 1 can raise it.
		ResultCharactorY = -5.5f;
		ResultCharactor.transform.localPosition = new Vector3(0.0f, ResultCharactorY, 0.0f);
		ResultFukidashi = ResultCharactor.transform.FindChild("ResultFukidashi").gameObject;
		ResultFukidashiAnime = ResultFukidashi.GetComponent<Animator>();
		
		countGUI = 0;
		
		// GetInt returns 0 for a missing key, so on a first run hiScore is 0 and any positive
		// score takes the new-high-score branch.
		score = PlayerPrefs.GetInt("tempScore");
		nekoReleaseCount = PlayerPrefs.GetInt("tempReleaseCount");
		nekoReleaseCountAll = PlayerPrefs.GetInt("releaseCount");
		
		// The all-time total is read back as an int both for submission and for the milestone test
		// below.
		int nekoReleaseCountAllInt = (int)this.nekoReleaseCountAll;
		Controller.GetComponent<PlayServiceExample>().submitNekoScore(nekoReleaseCountAllInt);
		
		int hiScore = PlayerPrefs.GetInt("hiScore");
		// Branches are tested in order, so a new high score wins over a release milestone. The new
		// high score is saved before the pose is chosen.
		if(score > hiScore){
			Controller.GetComponent<PlayServiceExample>().submitHiScore(score);
			PlayerPrefs.SetInt("hiScore", score);
			// Integer Random.Range excludes its upper bound, so this yields 0 or 1 and picks pose
			// 3 or 1 with equal chance.
			int randFlagNum = Random.Range(0,2);
			int flagNum = 1;
			if(randFlagNum == 0){
				flagNum = 3;
			}
			ResultCharactorAnime.SetInteger("flagNum", flagNum);
			resultFukidashiNum = 1;
			playVoice = voice1;
		}else if(nekoReleaseCountAllInt/100 > (nekoReleaseCountAllInt-nekoReleaseCount)/100 && (nekoReleaseCountAllInt-nekoReleaseCount)/100 < 25){
			ResultCharactorAnime.SetInteger("flagNum", 1);
			resultFukidashiNum = 2;
			playVoice = voice2;
		}else if((int)(hiScore*0.7f) > score){
			int flagNum = 6;
			int randFlagNum = Random.Range(0,2);
			if(randFlagNum == 0){
				flagNum = 7;
			}
			int randVoiceNum = Random.Range(0,2);
			if(randVoiceNum == 0){
				ResultCharactorAnime.SetInteger("flagNum", flagNum);
				resultFukidashiNum = 3;
				playVoice = voice3;
			}else{
				ResultCharactorAnime.SetInteger("flagNum", flagNum);
				resultFukidashiNum = 4;
				playVoice = voice4;
			}
		}else{
			int flagNum = 4;
			int randFlagNum = Random.Range(0,2);
			if(randFlagNum == 0){
				flagNum = 5;
			}
			ResultCharactorAnime.SetInteger("flagNum", flagNum);
			resultFukidashiNum = 5;
			playVoice = voice5;
		}
		
		// The same AudioSource plays the tick sound effect and the chosen voice as one-shots.
		bgmAS = this.gameObject.GetComponent<AudioSource>();
		bgmAS.volume = 1.0f;
		
		voiceFlag = true;
		
		// State 0 and the default "Result" are set here, so a scene change only happens after
		// ResultUI supplies another name.
		openFlagNum = 0;
		
		changeSceneName = "Result";
	}

	private void Update()
	{
	}
	
	private void FixedUpdate()
	{
		// Waits 10 ticks, then moves the panel 0.1 per tick. The test reads the position from
		// before the step, so one extra tick snaps x to exactly 5 and enters state 1.
		if(openFlagNum==0){
			countGUI++;
			
			if(countGUI>10){
				float sceneScreenX = ChangeSceneScreen.transform.localPosition.x;
				sceneScreenX += 0.1f;
				if(ChangeSceneScreen.transform.localPosition.x < 5.0f){
					ChangeSceneScreen.transform.localPosition = new Vector3(sceneScreenX, 0.0f, 0.0f);
				}else{
					ChangeSceneScreen.transform.localPosition = new Vector3(5.0f, 0.0f, 0.0f);
					openFlagNum = 1;
					countGUI = 0;
				}
			}
		}else if(openFlagNum == 1){
			// Timeline in ticks after the panel opens: 10, 50 and 90 reveal the three counters
			// each with a sound, 250 enables the buttons, and 350 parks the state at 999.
			countGUI++;
			
			//////////////////////////////////////////////
			//スコア・アニメーション////////////////////////
			//////////////////////////////////////////////

			if(countGUI==10){
				ResultStr1Anime.SetInteger("flagNum",1);
				ScoreView();
				bgmAS.PlayOneShot(se1);
			}else if(countGUI==50){
				ResultStr2Anime.SetInteger("flagNum",1);
				Score2View();
				ResultStr3Anime.SetInteger("flagNum",1);
				bgmAS.PlayOneShot(se1);
			}else if(countGUI==90){
				ResultStr4Anime.SetInteger("flagNum",1);
				Score3View();
				ResultStr5Anime.SetInteger("flagNum",1);
				bgmAS.PlayOneShot(se1);
			}else if(countGUI==250){
				// ResultUI draws its buttons only while guiFlag is true.
				GameObject resultUIScript = GameObject.Find("ResultUI");
				resultUIScript.GetComponent<ResultUI>().guiFlag = true;
			}else if(countGUI==350){
				openFlagNum = 999;
			}

			// From tick 151 the character rises 0.15 per tick until it reaches -1.6, about 26
			// steps from -5.5. That is long before tick 350 stops this state.
			if(countGUI>150){
				if(ResultCharactorY<-1.6f){
					ResultCharactorY += 0.15f;
					ResultCharactor.transform.localPosition = new Vector3(0.0f, ResultCharactorY, 0.0f);
				}else{
					// The voice and bubble wait until the rise is done. Clearing voiceFlag keeps
					// the later ticks from replaying them.
					if(voiceFlag){
						ResultFukidashiAnime.SetInteger("flagNum", resultFukidashiNum);
						bgmAS.PlayOneShot(playVoice);
						voiceFlag = false;
					}
				}
			}
		}else if(openFlagNum == 2){
			// Runs after ResultUI sets state 2, moving the panel 0.2 per tick back toward x = 0.
			// The tick that finds x at or below 0 pins it there and loads changeSceneName.
			float sceneScreenX = ChangeSceneScreen.transform.localPosition.x;
			sceneScreenX -= 0.2f;
			if(ChangeSceneScreen.transform.localPosition.x > 0.0f){
				ChangeSceneScreen.transform.localPosition = new Vector3(sceneScreenX, 0.0f, 0.0f);
			}else{
				ChangeSceneScreen.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
				Application.LoadLevel(changeSceneName);
			}
		}
 	}
	
	////////////////////////////////////////////////////////////////////
	//　数字用スプライトアニメーション処理↓
	///////////////////////////////////////////////////////////////////
	private void ScoreView(){
		// Splits the score into decimal digits from the top down. A digit is subtracted from
		// workScore after it is shown, and 999 is set for leading positions above the first
		// nonzero digit.
		int workScore = score;
		// Scores of 100,000,000 or more do not fit eight digits, so every slot is set to 9.
		if((workScore/100000000) > 0){
			Number8Anime.SetInteger("flagNum",9);
			Number7Anime.SetInteger("flagNum",9);
			Number6Anime.SetInteger("flagNum",9);
			Number5Anime.SetInteger("flagNum",9);
			Number4Anime.SetInteger("flagNum",9);
			Number3Anime.SetInteger("flagNum",9);
			Number2Anime.SetInteger("flagNum",9);
			Number1Anime.SetInteger("flagNum",9);
		}else{
			if((workScore/10000000) > 0){
				Number8Anime.SetInteger("flagNum",workScore/10000000);
				workScore -= (workScore/10000000)*10000000;
			}else{
				Number8Anime.SetInteger("flagNum",999);
			}
			// An inner zero gets 0 rather than 999 because score still has a digit in a higher
			// place. Example: 1,050 gives 999 in Number8 to Number5, then 1, 0, 5, 0.
			if((workScore/1000000)==0  && (score/10000000)>0){
				Number7Anime.SetInteger("flagNum",0);
			}else	if((workScore/1000000) > 0){
				Number7Anime.SetInteger("flagNum",workScore/1000000);
				workScore -= (workScore/1000000)*1000000;
			}else{
				Number7Anime.SetInteger("flagNum",999);
			}
			if((workScore/100000)==0  && (score/1000000)>0){
				Number6Anime.SetInteger("flagNum",0);
			}else 	if((workScore/100000) > 0){
				Number6Anime.SetInteger("flagNum",workScore/100000);
				workScore -= (workScore/100000)*100000;
			}else{
				Number6Anime.SetInteger("flagNum",999);
			}
			if((workScore/10000) == 0 && (score/100000)>0){
				Number5Anime.SetInteger("flagNum",0);
			}else	if((workScore/10000) > 0){
				Number5Anime.SetInteger("flagNum",workScore/10000);
				workScore -= (workScore/10000)*10000;
			}else{
				Number5Anime.SetInteger("flagNum",999);
			}
			if((workScore/1000) == 0 && (score/10000) >0){
				Number4Anime.SetInteger("flagNum",0);
			}else	if((workScore/1000) > 0){
				Number4Anime.SetInteger("flagNum",workScore/1000);
				workScore -= (workScore/1000)*1000;
			}else{
				Number4Anime.SetInteger("flagNum",999);
			}
			if((workScore/100) == 0 && (score/1000) >0){
				Number3Anime.SetInteger("flagNum",0);
			}else	if((workScore/100) > 0){
				Number3Anime.SetInteger("flagNum",workScore/100);
				workScore -= (workScore/100)*100;
			}else{
				Number3Anime.SetInteger("flagNum",999);
			}
			if((workScore/10) == 0 && (score/100) >0){
				Number2Anime.SetInteger("flagNum",0);
			}else	if((workScore/10) > 0){
				Number2Anime.SetInteger("flagNum",(workScore/10));
				workScore -= (workScore/10)*10;
			}else{
				Number2Anime.SetInteger("flagNum",999);
			}
			// The remainder is now below 10 and is always shown, so a score of 0 appears as a
			// single 0.
			Number1Anime.SetInteger("flagNum",workScore);
		}
	}
	
	/// <summary>
	/// Uses the same digit rules as ScoreView, over five slots for this round's release count.
	/// </summary>
	private void Score2View(){
		int workScore = nekoReleaseCount;
		// Counts of 100,000 or more are shown as 99999.
		if((workScore/100000) > 0){
			Number5Anime2.SetInteger("flagNum",9);
			Number4Anime2.SetInteger("flagNum",9);
			Number3Anime2.SetInteger("flagNum",9);
			Number2Anime2.SetInteger("flagNum",9);
			Number1Anime2.SetInteger("flagNum",9);
		}else{
			if((workScore/10000) > 0){
				Number5Anime2.SetInteger("flagNum",(workScore/10000));
				workScore -= (workScore/10000)*10000;
			}else{
				Number5Anime2.SetInteger("flagNum",999);
			}
			if((workScore/1000)==0 && (nekoReleaseCount/10000) > 0){
				Number4Anime2.SetInteger("flagNum",0);
			}else	if((workScore/1000) > 0){
				Number4Anime2.SetInteger("flagNum",(workScore/1000));
				workScore -= (workScore/1000)*1000;
			}else{
				Number4Anime2.SetInteger("flagNum",999);
			}
			if((workScore/100)==0 && (nekoReleaseCount/1000) > 0){
				Number3Anime2.SetInteger("flagNum",0);
			}else	if((workScore/100) > 0){
				Number3Anime2.SetInteger("flagNum",(workScore/100));
				workScore -= (workScore/100)*100;
			}else{
				Number3Anime2.SetInteger("flagNum",999);
			}
			if((workScore/10) == 0 && (nekoReleaseCount/100) > 0){
				Number2Anime2.SetInteger("flagNum",0);
			}else	if((workScore/10) > 0){
				Number2Anime2.SetInteger("flagNum",(workScore/10));
				workScore -= (workScore/10)*10;
			}else{
				Number2Anime2.SetInteger("flagNum",999);
			}
			Number1Anime2.SetInteger("flagNum",workScore);
		}
	}
	
	/// <summary>
	/// Uses the same digit rules over eleven slots, working on a long copy so that the field stays
	/// intact for the inner-zero tests.
	/// </summary>
	private void Score3View(){
		long nekoReleaseCountAllBuf = nekoReleaseCountAll;
		// Totals of 100,000,000,000 or more are shown as eleven 9s.
		if((nekoReleaseCountAllBuf/100000000000) > 0){
			Number11Anime3.SetInteger("flagNum",9);
			Number10Anime3.SetInteger("flagNum",9);
			Number9Anime3.SetInteger("flagNum",9);
			Number8Anime3.SetInteger("flagNum",9);
			Number7Anime3.SetInteger("flagNum",9);
			Number6Anime3.SetInteger("flagNum",9);
			Number5Anime3.SetInteger("flagNum",9);
			Number4Anime3.SetInteger("flagNum",9);
			Number3Anime3.SetInteger("flagNum",9);
			Number2Anime3.SetInteger("flagNum",9);
			Number1Anime3.SetInteger("flagNum",9);
		}else{
			if((nekoReleaseCountAllBuf/10000000000) > 0){
				// Each digit is at most 9 after the division, so casting it to int for SetInteger
				// loses nothing.
				Number11Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/10000000000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/10000000000)*10000000000;
			}else{
				Number11Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/1000000000)==0  && (nekoReleaseCountAll/10000000000) > 0){
				Number10Anime3.SetInteger("flagNum",0);
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/1000000000)*1000000000;
			}else	if((nekoReleaseCountAllBuf/1000000000) > 0){
				Number10Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/1000000000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/1000000000)*1000000000;
			}else{
				Number10Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/100000000)==0  && (nekoReleaseCountAll/1000000000) > 0){
				Number9Anime3.SetInteger("flagNum",0);
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/100000000)*100000000;
			}else 	if((nekoReleaseCountAllBuf/100000000) > 0){
				Number9Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/100000000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/100000000)*100000000;
			}else{
				Number9Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/10000000) == 0 && (nekoReleaseCountAll/100000000) > 0){
				Number8Anime3.SetInteger("flagNum",0);
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/10000000)*10000000;
			}else	if((nekoReleaseCountAllBuf/10000000) > 0){
				Number8Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/10000000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/10000000)*10000000;
			}else{
				Number8Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/1000000) == 0 && (nekoReleaseCountAll/10000000) > 0){
				Number7Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/1000000) > 0){
				Number7Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/1000000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/1000000)*1000000;
			}else{
				Number7Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/100000) == 0 && (nekoReleaseCountAll/1000000) > 0){
				Number6Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/100000) > 0){
				Number6Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/100000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/100000)*100000;
			}else{
				Number6Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/10000) == 0 && (nekoReleaseCountAll/100000) > 0){
				Number5Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/10000) > 0){
				Number5Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/10000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/10000)*10000;
			}else{
				Number5Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/1000) == 0 && (nekoReleaseCountAll/10000) > 0){
				Number4Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/1000) > 0){
				Number4Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/1000));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/1000)*1000;
			}else{
				Number4Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/100) == 0 && (nekoReleaseCountAll/1000) > 0){
				Number3Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/100) > 0){
				Number3Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/100));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/100)*100;
			}else{
				Number3Anime3.SetInteger("flagNum",999);
			}
			if((nekoReleaseCountAllBuf/10) == 0 && (nekoReleaseCountAll/100) > 0){
				Number2Anime3.SetInteger("flagNum",0);
			}else	if((nekoReleaseCountAllBuf/10) > 0){
				Number2Anime3.SetInteger("flagNum",(int)(nekoReleaseCountAllBuf/10));
				nekoReleaseCountAllBuf -= (nekoReleaseCountAllBuf/10)*10;
			}else{
				Number2Anime3.SetInteger("flagNum",999);
			}
			// The remainder left after the tens step is a single digit.
			Number1Anime3.SetInteger("flagNum",(int)nekoReleaseCountAllBuf);
		}
	}
}
