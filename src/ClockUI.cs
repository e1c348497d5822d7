/*
 * Drives a digital clock screen: each fixed step it shows the current hour and minute on five
 * animated sprites and plays a voice clip at the top of each hour. Start reads saved preferences,
 * tints the digits, sizes the on-screen buttons to the screen height and spawns extra sprites in
 * proportion to a saved counter. A shared state number sequences a curtain object: it slides out,
 * the buttons are offered, and after the settings or return button it slides back and loads
 * another scene. Tap flags and the share overlay are set in one callback and consumed in another,
 * so the flag pairs carry state between Update, FixedUpdate and OnGUI.
 */
using UnityEngine;

public class ClockUI : MonoBehaviour {

	/// <summary>
	/// Object whose TwitterAndroidUseExample component receives the share text and screenshot
	/// request from the left button.
	/// </summary>
	public	GameObject	Reciver;
	public	string		MethodName;
	
	private	GameObject	Log;
	//----

	private GameObject 	ChangeSceneScreen;
	
	//----

	private	GameObject	TwitterScreen;
	/// <summary>
	/// Driven through its flagNum parameter: 1 when sharing starts, 0 when a touch dismisses the
	/// overlay.
	/// </summary>
	private	Animator	TwitterScreenAnime;
	
	/// <summary>
	/// Parent of the five digit sprites; each child is found by name under it, so renaming one
	/// breaks Start.
	/// </summary>
	private	GameObject	ClockImg;
	private	GameObject	ClockStr;
	private	GameObject	ClockStr1;
	private	GameObject	ClockStr2;
	private	GameObject	ClockStr3;
	private	GameObject	ClockStr4;
	/// <summary>
	/// Each animator's flagNum holds one value from ClockView: hour tens, hour units, minute tens,
	/// minute units, or second parity.
	/// </summary>
	private Animator	ClockStrAnime;
	private Animator	ClockStr1Anime;
	private Animator	ClockStr2Anime;
	private Animator	ClockStr3Anime;
	private Animator	ClockStr4Anime;
	
	/// <summary>
	/// Prefabs loaded from Resources and cloned in Start; none of them is placed directly in the
	/// scene.
	/// </summary>
	private GameObject 	nekoClock01;
	private GameObject 	nekoClock02;
	private GameObject 	nekoClock03;
	private GameObject 	nekoClock04;
	private GameObject 	nekoClock05;
	private GameObject 	nekoClock06;
	
	//----
	
	private int baseWidth;
	/// <summary>
	/// Button layout values, all in pixels, filled once in Start and not updated if the screen size
	/// changes later.
	/// </summary>
	private int baseHeight;
	private int screenWidth;
	private int screenHeight;
	private float screenScale;
	private int btnSizeX;
	private int btnSizeY;
	private int btnX;
	private int btnY;
	
	public GUIStyle btnTwitter;
	public GUIStyle btnSetting;
	public GUIStyle btnReturn;
	
	/// <summary>
	/// Counts fixed steps while the buttons are shown, stopping at 181.
	/// </summary>
	private int count;
	private int countNum;
	/// <summary>
	/// Curtain state: 0 slides it out (the int default, so it runs on entry), 1 shows buttons, 2
	/// slides it back and then loads changeSceneName.
	/// </summary>
	private int changeSceneFlagNum;
	/// <summary>
	/// Scene loaded at the end of state 2; the setting and return buttons overwrite it before
	/// entering that state.
	/// </summary>
	private string changeSceneName = "Clock"; 
	
	//----
	
	public AudioClip voiceH0;
	public AudioClip voiceH1;
	public AudioClip voiceH2;
	public AudioClip voiceH3;
	public AudioClip voiceH4;
	public AudioClip voiceH5;
	public AudioClip voiceH6;
	public AudioClip voiceH7;
	public AudioClip voiceH8;
	public AudioClip voiceH9;
	public AudioClip voiceH10;
	public AudioClip voiceH11;
	public AudioClip voiceH12;
	public AudioClip voiceH13;
	public AudioClip voiceH14;
	public AudioClip voiceH15;
	public AudioClip voiceH16;
	public AudioClip voiceH17;
	public AudioClip voiceH18;
	public AudioClip voiceH19;
	public AudioClip voiceH20;
	public AudioClip voiceH21;
	public AudioClip voiceH22;
	public AudioClip voiceH23;
	
	/// <summary>
	/// Pool of fifteen clips; a character tap picks one at random.
	/// </summary>
	public AudioClip voice1;
	public AudioClip voice2;
	public AudioClip voice3;
	public AudioClip voice4;
	public AudioClip voice5;
	public AudioClip voice6;
	public AudioClip voice7;
	public AudioClip voice8;
	public AudioClip voice9;
	public AudioClip voice10;
	public AudioClip voice11;
	public AudioClip voice12;
	public AudioClip voice13;
	public AudioClip voice14;
	public AudioClip voice15;

	public AudioClip	btnSE;
	public AudioClip	nekoSE2;
	public AudioClip	nekoSE3;
	
	/// <summary>
	/// Single source for every sound on this screen, so PlayOneShot lets clips overlap instead of
	/// cutting each other off.
	/// </summary>
	private AudioSource	clockAS;
	private string 		clockColor;
	private string 		clockNekoView;
	
	//----
	
	public	bool		guiFlag;
	private	bool		twitterScreenFlag;
	public	bool		clockNekoTapFlag;
	public	bool 		charactorTapFlag;
	
	/// <summary>
	/// Debounce for the hourly voice: cleared when a clip plays and re-armed by ClockView after
	/// more than 100 fixed steps.
	/// </summary>
	private	bool		voiceHourFlag;
	private int			voiceHourFlagCount;
	public 	int 		hour;
	public	int			minsec;
	
	//----
	
	void Start () {
	
		// Any stored value other than "green" selects the custom tint below.
		clockColor = PlayerPrefs.GetString("clockColor");
		clockNekoView = PlayerPrefs.GetString("clockNekoView");
		
		//----
		
		ChangeSceneScreen = GameObject.Find("ChangeSceneScreen");
		
		//----
		
		TwitterScreen = GameObject.Find("TwitterScreen");
		TwitterScreenAnime = TwitterScreen.GetComponent<Animator>();
		
		ClockImg = GameObject.Find("ClockImg");
		// FindChild searches only direct children of ClockImg.
		ClockStr = ClockImg.transform.FindChild("ClockStr").gameObject;
		ClockStrAnime = ClockStr.GetComponent<Animator>();
		ClockStr1 = ClockImg.transform.FindChild("ClockStr1").gameObject;
		ClockStr1Anime = ClockStr1.GetComponent<Animator>();
		ClockStr2 = ClockImg.transform.FindChild("ClockStr2").gameObject;
		ClockStr2Anime = ClockStr2.GetComponent<Animator>();
		ClockStr3 = ClockImg.transform.FindChild("ClockStr3").gameObject;
		ClockStr3Anime = ClockStr3.GetComponent<Animator>();
		ClockStr4 = ClockImg.transform.FindChild("ClockStr4").gameObject;
		ClockStr4Anime = ClockStr4.GetComponent<Animator>();
		
		if (clockColor == "green") {
			ClockStr.GetComponent<SpriteRenderer>().color = Color.cyan;
			ClockStr1.GetComponent<SpriteRenderer>().color = Color.cyan;
			ClockStr2.GetComponent<SpriteRenderer>().color = Color.cyan;
			ClockStr3.GetComponent<SpriteRenderer>().color = Color.cyan;
			ClockStr4.GetComponent<SpriteRenderer>().color = Color.cyan;
		} else {
			// Applied to every digit sprite when the preference is not green.
			Color c = new Color(1f, 0.2941176f, 0f, 1f);
			ClockStr.GetComponent<SpriteRenderer>().color = c;
			ClockStr1.GetComponent<SpriteRenderer>().color = c;
			ClockStr2.GetComponent<SpriteRenderer>().color = c;
			ClockStr3.GetComponent<SpriteRenderer>().color = c;
			ClockStr4.GetComponent<SpriteRenderer>().color = c;
		}
		
		//----
		
		//基準の高解像度(iPhone5)
		baseWidth			= 395;
		baseHeight			= 674;
		
		//画面サイズ
		screenWidth			= Screen.width;
		screenHeight		= Screen.height;
		
		//縦スケール
		screenScale 		= screenHeight / (float)baseHeight;
		
		//ボタンサイズ
		btnSizeX 			= (int)Mathf.Floor(80 * screenScale);
		btnSizeY 			= (int)Mathf.Floor(80 * screenScale);
		
		//ボタン座標
		btnX				= (int)Mathf.Floor(screenWidth / 2);
		// Screen.width and Screen.height are ints, so the division already truncates and Floor
		// changes nothing; a 750-wide screen gives btnX = 375.
		btnY				= (int)Mathf.Floor(screenHeight / 2);
		
		//----
		

		
		count = 0;
		countNum = 5;
		
		clockAS = gameObject.GetComponent<AudioSource>();
		// Fails with a null reference if this object has no AudioSource.
		clockAS.volume = 1f;
		
		guiFlag= true;
		twitterScreenFlag= false;
		
		//----
		
		nekoClock01 = (GameObject)Resources.Load ("nekoClock01", typeof(GameObject));
		nekoClock02 = (GameObject)Resources.Load ("nekoClock02", typeof(GameObject));
		nekoClock03 = (GameObject)Resources.Load ("nekoClock03", typeof(GameObject));
		nekoClock04 = (GameObject)Resources.Load ("nekoClock04", typeof(GameObject));
		nekoClock05 = (GameObject)Resources.Load ("nekoClock05", typeof(GameObject));
		nekoClock06 = (GameObject)Resources.Load ("nekoClock06", typeof(GameObject));
		
		// GetInt yields 0 when the key is absent, so no extra sprites appear in that case.
		int releaseCount = PlayerPrefs.GetInt("releaseCount");
		// Hiding is chosen only by the exact value "off"; any other value shows the sprites.
		if (clockNekoView == "off") {
			
		} else {
			// Thresholds are cumulative, one more sprite per 100; e.g. releaseCount 350 passes the
			// 100, 200 and 300 checks and spawns three, and 2500 or more spawns all twenty-five.
			if (releaseCount >= 100) {		Instantiate(nekoClock01, new Vector2(0.0f, -1.55f), Quaternion.identity);}
			if (releaseCount >= 200) {		Instantiate(nekoClock02, new Vector2(-0.65f, -1.5f), Quaternion.identity);}
			if (releaseCount >= 300) {		Instantiate(nekoClock03, new Vector2(0.65f, -1.5f), Quaternion.identity);}
			if (releaseCount >= 400) {		Instantiate(nekoClock04, new Vector2(-0.35f, -1.0f), Quaternion.identity);}
			if (releaseCount >= 500) {		Instantiate(nekoClock05, new Vector2(0.35f, -1f), Quaternion.identity);}
			if (releaseCount >= 600) {		Instantiate(nekoClock06, new Vector2(0f, -0.42f), Quaternion.identity);}
			// Clones are not stored in fields; they live in the scene until it unloads.
			if (releaseCount >= 700) {		GameObject cl = Instantiate(nekoClock01, new Vector2(0f, 1.8f), Quaternion.identity) as GameObject;	cl.transform.localScale = new Vector2(0.7f, 0.7f);}
			if (releaseCount >= 800) {		Instantiate(nekoClock06, new Vector2(-1.27f, -1.35f), Quaternion.identity);}
			// Later clones get falling sortingOrder values, 144 down to 130, so each newer one is
			// drawn behind the ones placed before it.
			if (releaseCount >= 900) {		GameObject cm = Instantiate(nekoClock02, new Vector2(1.27f, -1.4f), Quaternion.identity) as GameObject;	cm.GetComponent<SpriteRenderer>().renderer.sortingOrder = 144;}
			if (releaseCount >= 1000) {		GameObject cn = Instantiate(nekoClock05, new Vector2(-1.05f, -0.85f), Quaternion.identity) as GameObject;	cn.GetComponent<SpriteRenderer>().renderer.sortingOrder = 143;}
			if (releaseCount >= 1100) {		GameObject co = Instantiate(nekoClock04, new Vector2(1.0f, -0.85f), Quaternion.identity) as GameObject;	co.GetComponent<SpriteRenderer>().renderer.sortingOrder = 142;}
			// Smaller, rotated clones from here on ring the upper part of the clock face.
			if (releaseCount >= 1200) {		GameObject cp = Instantiate(nekoClock01, new Vector2(-1.5f, 0.57f), Quaternion.Euler(0f, 0f, 47.6f)) as GameObject;	cp.transform.localScale = new Vector2(0.7f, 0.7f);}
			if (releaseCount >= 1300) {		GameObject cq = Instantiate(nekoClock05, new Vector2(1.34f, 0.455f), Quaternion.Euler(0f, 0f, 312.3f)) as GameObject;	cq.transform.localScale = new Vector2(0.7f, 0.7f);}
			if (releaseCount >= 1400) {		GameObject cr = Instantiate(nekoClock06, new Vector2(1.15f, 0.790f), Quaternion.Euler(0f, 0f, 302.4f)) as GameObject;	cr.transform.localScale = new Vector2(0.7f, 0.7f);	cr.GetComponent<SpriteRenderer>().renderer.sortingOrder = 141;}
			if (releaseCount >= 1500) {		GameObject cs = Instantiate(nekoClock04, new Vector2(-1.22f, 0.94f), Quaternion.Euler(0f, 0f, 46.2f)) as GameObject;	cs.transform.localScale = new Vector2(0.7f, 0.7f);	cs.GetComponent<SpriteRenderer>().renderer.sortingOrder = 140;}
			if (releaseCount >= 1600) {		GameObject ct = Instantiate(nekoClock02, new Vector2(-1.77f, 0.03f), Quaternion.Euler(0f, 0f, 73.7f)) as GameObject;	ct.transform.localScale = new Vector2(0.7f, 0.7f);	ct.GetComponent<SpriteRenderer>().renderer.sortingOrder = 139;}
			if (releaseCount >= 1700) {		GameObject cu = Instantiate(nekoClock03, new Vector2(1.66f, -0.05f), Quaternion.Euler(0f, 0f, 286f)) as GameObject;	cu.transform.localScale = new Vector2(0.7f, 0.7f);	cu.GetComponent<SpriteRenderer>().renderer.sortingOrder = 138;}
			if (releaseCount >= 1800) {		GameObject cv = Instantiate(nekoClock03, new Vector2(-1.76f, -0.57f), Quaternion.Euler(0f, 0f, 101f)) as GameObject;	cv.transform.localScale = new Vector2(0.7f, 0.7f);	cv.GetComponent<SpriteRenderer>().renderer.sortingOrder = 137;}
			if (releaseCount >= 1900) {		GameObject cw = Instantiate(nekoClock01, new Vector2(1.71f, -.62f), Quaternion.Euler(0f, 0f, 259.4f)) as GameObject;	cw.transform.localScale = new Vector2(0.7f, 0.7f);	cw.GetComponent<SpriteRenderer>().renderer.sortingOrder = 136;}
			if (releaseCount >= 2000) {		GameObject cx = Instantiate(nekoClock05, new Vector2(-1.58f, 1.07f), Quaternion.Euler(0f, 0f, 41.8f)) as GameObject;	cx.transform.localScale = new Vector2(0.7f, 0.7f);	cx.GetComponent<SpriteRenderer>().renderer.sortingOrder = 135;}
			if (releaseCount >= 2100) {		GameObject cy = Instantiate(nekoClock04, new Vector2(1.56f, 0.83f), Quaternion.Euler(0f, 0f, 303.7f)) as GameObject;	cy.transform.localScale = new Vector2(0.7f, 0.7f);	cy.GetComponent<SpriteRenderer>().renderer.sortingOrder = 134;}
			if (releaseCount >= 2200) {		GameObject cz = Instantiate(nekoClock02, new Vector2(1.2f, 1.28f), Quaternion.Euler(0f, 0f, 331.6f)) as GameObject;	cz.transform.localScale = new Vector2(0.7f, 0.7f);	cz.GetComponent<SpriteRenderer>().renderer.sortingOrder = 133;}
			if (releaseCount >= 2300) {		GameObject cA = Instantiate(nekoClock06, new Vector2(-1.09f, 1.45f), Quaternion.Euler(0f, 0f, 17.8f)) as GameObject;	cA.transform.localScale = new Vector2(0.7f, 0.7f);	cA.GetComponent<SpriteRenderer>().renderer.sortingOrder = 132;}
			if (releaseCount >= 2400) {		GameObject cB = Instantiate(nekoClock05, new Vector2(0.67f, 1.89f), Quaternion.Euler(0f, 0f, 9.6f)) as GameObject;	cB.transform.localScale = new Vector2(0.7f, 0.7f);	cB.GetComponent<SpriteRenderer>().renderer.sortingOrder = 131;}
			if (releaseCount >= 2500) {		GameObject cC = Instantiate(nekoClock03, new Vector2(-0.5f, 1.92f), Quaternion.Euler(0f, 0f, 340f)) as GameObject;	cC.transform.localScale = new Vector2(0.7f, 0.7f);	cC.GetComponent<SpriteRenderer>().renderer.sortingOrder = 130;}
			
		}
		
		// Tap flags start cleared so nothing plays on the first fixed step.
		clockNekoTapFlag = false;
		charactorTapFlag = false;
		voiceHourFlag = true;
		voiceHourFlagCount = 0;
		
	}

	void Update () {
		
		// Touch polling runs every frame so a short tap is not missed between fixed steps.
		CheckTouch();
		
	}
	
	void FixedUpdate () {
		
		// The clock redraws on the fixed timestep, and ClockView's debounce counter counts these
		// steps rather than frames.
		ClockView();
		
		// The flag is public and cleared as it is consumed, so each request plays one sound even
		// if it was set several times since the last step.
		if (clockNekoTapFlag) {
			clockNekoTapFlag = false;
			// Integer Range excludes the upper bound, giving 0, 1 or 2 with equal chance.
			int nekoNum = UnityEngine.Random.Range(0,3);
			if (nekoNum == 0) {
				clockAS.PlayOneShot (nekoSE2);
			} else if (nekoNum == 1) {
				clockAS.PlayOneShot (nekoSE3);
			} else {
				clockAS.PlayOneShot (btnSE);
			}
		}
		if (charactorTapFlag) {
			charactorTapFlag = false;
			// Yields 1 to 15, so every branch below is reachable and none is skipped.
			int voiceNum = UnityEngine.Random.Range(1, 16);
			if (voiceNum == 1) {
				clockAS.PlayOneShot (voice1);
			} else if (voiceNum == 2) {
				clockAS.PlayOneShot (voice2);
			} else if (voiceNum == 3) {
				clockAS.PlayOneShot (voice3);
			} else if (voiceNum == 4) {
				clockAS.PlayOneShot (voice4);
			} else if (voiceNum == 5) {
				clockAS.PlayOneShot (voice5);
			} else if (voiceNum == 6) {
				clockAS.PlayOneShot (voice6);
			} else if (voiceNum == 7) {
				clockAS.PlayOneShot (voice7);
			} else if (voiceNum == 8) {
				clockAS.PlayOneShot (voice8);
			} else if (voiceNum == 9) {
				clockAS.PlayOneShot (voice9);
			} else if (voiceNum == 10) {
				clockAS.PlayOneShot (voice10);
			} else if (voiceNum == 11) {
				clockAS.PlayOneShot (voice11);
			} else if (voiceNum == 12) {
				clockAS.PlayOneShot (voice12);
			} else if (voiceNum == 13) {
				clockAS.PlayOneShot (voice13);
			} else if (voiceNum == 14) {
				clockAS.PlayOneShot (voice14);
			} else if (voiceNum == 15) {
				clockAS.PlayOneShot (voice15);
			}
		}
		
		//----
		
		if (changeSceneFlagNum == 0) {
			float x = ChangeSceneScreen.transform.localPosition.x;
			x += (0.2f);
			
			// The test reads the position before this step's move, and the else branch pins it at
			// exactly 5.
			if (ChangeSceneScreen.transform.localPosition.x < 5.0f) {
				ChangeSceneScreen.transform.localPosition = new Vector3(x, 0f, 0f);
			} else {
				ChangeSceneScreen.transform.localPosition = new Vector3(5.0f, 0f, 0f);
				changeSceneFlagNum = 1;
			}
		} else if (changeSceneFlagNum == 1) {
			// Capped so the counter cannot grow without bound while the screen stays open.
			if (count < 181) {
				count ++;
			}
			
		} else if (changeSceneFlagNum == 2) {
			
			float x = ChangeSceneScreen.transform.localPosition.x;
			x -= (0.2f);
			
			// Mirrors state 0 in reverse; the scene loads only once the curtain is back at 0, so
			// the slide always finishes first.
			if (ChangeSceneScreen.transform.localPosition.x > 0f) {
				ChangeSceneScreen.transform.localPosition = new Vector3(x, 0f, 0f);
			} else {
				ChangeSceneScreen.transform.localPosition = new Vector3(0.0f, 0f, 0f);
				// LoadLevel ends this scene, so this branch does not repeat after the load.
				Application.LoadLevel(changeSceneName);
			}
		}
	}

	void OnGUI () {
		// Buttons exist only while the curtain is fully out and no overlay or scene change is
		// pending.
		if (changeSceneFlagNum == 1) {
			if (guiFlag) {
				// Three buttons in a row centred on btnX with a 15 * scale gap; at scale 2 with
				// btnX 375 and 160-wide buttons the left one spans 105 to 265, the middle 295 to
				// 455 and the right starts at 485.
				if(GUI.Button(new Rect(btnX-btnSizeX*1.5f-15f*screenScale, btnY+250f*screenScale, btnSizeX, btnSizeY), "", btnTwitter)) {
					
					clockAS.PlayOneShot (btnSE);
					
					System.DateTime now = System.DateTime.Now;
					// Hour and minute are formatted with two digits each from the device's local
					// time.
					string tweetText = "「Unityちゃんのねこれすきゅー」が" + now.ToString("HH") + "時" + now.ToString("mm") 
						+ "分をお知らせします！https://play.google.com/store/apps/details?id=com.example.nekorescue　#ねこれすきゅー";
					
					 // デバッグ用のログ出力
                    Debug.Log (tweetText);
					
	                // Fails with a null reference if Reciver is unassigned or lacks the component.
	                Reciver.GetComponent<TwitterAndroidUseExample>().sendText(tweetText);
	                Reciver.GetComponent<TwitterAndroidUseExample>().PostNativeScreenshot();
					TwitterScreenAnime.SetInteger("flagNum",1);
					// Hiding the buttons stops a second share while the overlay is up; CheckTouch
					// brings them back.
					guiFlag =false;
					twitterScreenFlag = true;
				}
				
				if(GUI.Button(new Rect(btnX-btnSizeX/2, btnY+250f*screenScale, btnSizeX, btnSizeY), "", btnSetting)) {
					
					clockAS.PlayOneShot (btnSE);
					
					changeSceneName = "Setting";
					// Moving to state 2 also removes the buttons on the next OnGUI pass, since
					// they are drawn only in state 1.
					changeSceneFlagNum = 2;
					guiFlag = false;
				}
				
				if(GUI.Button(new Rect(btnX+btnSizeX*0.5f+15f*screenScale, btnY+250f*screenScale, btnSizeX, btnSizeY), "", btnReturn)) {
					
					clockAS.PlayOneShot (btnSE);
					
					changeSceneName = "Title";
					changeSceneFlagNum = 2;
					guiFlag = false;
				}
			}
		}
	}
	
	void ClockView () {
		System.DateTime now = System.DateTime.Now;
		// Splits the 24-hour clock into digits; e.g. 14:07 gives hour digits 1 and 4 and minute
		// digits 0 and 7.
		ClockStr1Anime.SetInteger("flagNum",now.Hour/10);
		ClockStr2Anime.SetInteger("flagNum",now.Hour%10);
		ClockStr3Anime.SetInteger("flagNum",now.Minute/10);
		ClockStr4Anime.SetInteger("flagNum",now.Minute%10);
		// Alternates 0 and 1 every second.
		ClockStrAnime.SetInteger("flagNum",now.Second%2);
		
		//----
		
		if (!voiceHourFlag) {
			voiceHourFlagCount ++;
			if (voiceHourFlagCount > 100) {
				voiceHourFlag = true;
				voiceHourFlagCount = 0;
			}
		}
		
		// Only the exact second hh:00:00 triggers; a fixed step that skips that second would miss
		// the voice.
		if (now.Minute == 0 && now.Second == 0) {
			// Every hour case has the same form: play the clip for that hour once, then clear the
			// flag so the repeated calls in that second stay silent.
			switch (now.Hour) {
			    case 0:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH0);
					voiceHourFlag = false;
				}
				break;
				
				case 1:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH1);
					voiceHourFlag = false;
				}
				break;
				
				case 2:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH2);
					voiceHourFlag = false;
				}
				break;
				
				case 3:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH3);
					voiceHourFlag = false;
				}
				break;
				
				case 4:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH4);
					voiceHourFlag = false;
				}
				break;
				
				case 5:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH5);
					voiceHourFlag = false;
				}
				break;
				
				case 6:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH6);
					voiceHourFlag = false;
				}
				break;
				
				case 7:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH7);
					voiceHourFlag = false;
				}
				break;
				
				case 8:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH8);
					voiceHourFlag = false;
				}
				break;
				
				case 9:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH9);
					voiceHourFlag = false;
				}
				break;
				
				case 10:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH10);
					voiceHourFlag = false;
				}
				break;
				
				case 11:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH11);
					voiceHourFlag = false;
				}
				break;
				
				case 12:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH12);
					voiceHourFlag = false;
				}
				break;
				
				case 13:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH13);
					voiceHourFlag = false;
				}
				break;
				
				case 14:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH14);
					voiceHourFlag = false;
				}
				break;
				
				case 15:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH15);
					voiceHourFlag = false;
				}
				break;
				
				case 16:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH16);
					voiceHourFlag = false;
				}
				break;
				
				case 17:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH17);
					voiceHourFlag = false;
				}
				break;
				
				case 18:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH18);
					voiceHourFlag = false;
				}
				break;

				case 19:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH19);
					voiceHourFlag = false;
				}
				break;
				
				case 20:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH20);
					voiceHourFlag = false;
				}
				break;
				
				case 21:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH21);
					voiceHourFlag = false;
				}
				break;
				
				case 22:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH22);
					voiceHourFlag = false;
				}
				break;
				
				case 23:
				if (voiceHourFlag) {
					clockAS.PlayOneShot (voiceH23);
					voiceHourFlag = false;
				}
				break;
			}
		}
	}
	
	void CheckTouch () {
		// Without a touch, GetTouch(0) would throw, so this return must come first.
		if (Input.touchCount <= 0) {
			return;
		}
		
		// Only the first touch's Began phase counts, so a held finger dismisses the overlay once.
		if (Input.GetTouch (0).phase == TouchPhase.Began) {
			// The flagNum 0 here undoes the 1 set by the share button, and restoring guiFlag
			// brings the buttons back.
			if (twitterScreenFlag) {
				twitterScreenFlag = false;
				guiFlag = true;
				TwitterScreenAnime.SetInteger("flagNum",0);
			}
		}
	}
	
}
