/*
 * Runs one round of a falling-object catch game, from the opening slide to the load of the
 * "Result" scene. FixedUpdate drives a phase number, openFlagNum, which slides ChangeSceneScreen
 * in, plays a timed 3-2-1 countdown and then switches gameMode to "GAME". In that mode it counts
 * fixed steps and periodically calls one of five NekoFall methods, chosen by score band; each one
 * walks a 20-step scripted pattern whose spawn positions come from a randomly rolled variant.
 * Update watches missCount and, once it reaches zero, records the round in PlayerPrefs, informs
 * the Player object and sets the phase that slides the panel back and loads the next scene.
 * ScoreView redraws score changes through eight digit animators.
 */
using UnityEngine;

public class GameControl : MonoBehaviour {
	
	private GameObject Log;
	/// <summary>
	/// Transition panel whose local x FixedUpdate moves between 0 and 5: phase 0 pushes it up to 5
	/// before the countdown, and phase 2 pulls it back to 0 before a scene load.
	/// </summary>
	private GameObject ChangeSceneScreen;
	private GameObject MissCount;
	/// <summary>
	/// Update sets its "flagNum" to missCount every frame, and to 0 once misses run out.
	/// </summary>
	private Animator missCountAnime;
	private GameObject Number;
	/// <summary>
	/// Receives 3, 2, 1 and then 999 during the countdown; its GameObject is destroyed when play
	/// begins.
	/// </summary>
	private Animator NumberAnime;
	
	private GameObject ScoreCount;
	/// <summary>
	/// Digit animators for the score. Number1 holds the ones digit and Number8 the ten-millions
	/// digit; ScoreView sets each to 0–9, or to 999 for positions above the leading digit.
	/// </summary>
	private Animator Number1Anime;
	private Animator Number2Anime;
	private Animator Number3Anime;
	private Animator Number4Anime;
	private Animator Number5Anime;
	private Animator Number6Anime;
	private Animator Number7Anime;
	private Animator Number8Anime;
	
	private GameObject LevelNeko;
	/// <summary>
	/// Level-up banner: FixedUpdate sets its "flagNum" to the new level number and clears it to 0
	/// when levelNekoViewCount runs out.
	/// </summary>
	private Animator LevelNekoAnime;
	/// <summary>
	/// Banner timer. 999 means idle, so the check in FixedUpdate skips it. A level change sets it
	/// to 0; it then climbs by one per fixed step and at 100 hides the banner and returns to 999.
	/// </summary>
	private int levelNekoViewCount = 999;
	/// <summary>
	/// Only moves upward, from 1 to 5. Each level change runs exactly once because each branch
	/// advances only from a lower level, so a release that skips a band still reaches the later ones.
	/// </summary>
	private int levelNum = 1;
	
	/// <summary>
	/// Prefabs loaded from Resources in Start and spawned by the NekoFall methods; Neko1 is also
	/// the fallback when no branch picks another.
	/// </summary>
	private GameObject Neko1;
	private GameObject Neko2;
	private GameObject Neko3;
	private GameObject Tarai;
		
	/// <summary>
	/// Fixed steps since the last NekoFall call; each NekoFall method resets it to 0.
	/// </summary>
	private int count;
	/// <summary>
	/// Spawn interval. A NekoFall call happens once count exceeds this value, so 40 gives one call
	/// every 41 fixed steps and the level-5 value of 30 gives one every 31.
	/// </summary>
	private int countPoint;
	
	/// <summary>
	/// Position within the current 20-step pattern. It is incremented before each switch, so calls
	/// see 1 to 20. Step 20 sets it back to 0. A level change sets it to -1, so the next call lands
	/// on 0, matches no case and spawns nothing before the new pattern starts at 1.
	/// </summary>
	private int nekoNumber1;
	public int missCount;        //あと何回落とせるか
	
	public int nekoReleaseCount; //今何匹出したか
	
	/// <summary>
	/// Transition phase read by FixedUpdate. 0 (the field default) slides the panel open, 1 runs
	/// the countdown, 2 waits and slides the panel closed before a scene load, and 999 runs none of
	/// these.
	/// </summary>
	private int openFlagNum;

	private int countGUI;        //ゲーム開始の演出
	
	public int score;
	/// <summary>
	/// Score last drawn by ScoreView. It starts at -1 so that the first FixedUpdate always draws,
	/// because score starts at 0.
	/// </summary>
	private int stockScore;
		
	/// <summary>
	/// Fixed steps spent in phase 2; the closing slide starts only after this passes 50.
	/// </summary>
	private int gameOverCount;
	
	/// <summary>
	/// Moves from "STAY" before the countdown, to "GAME" when the countdown ends, to "GAMEOVER"
	/// when misses run out. Spawning and the game-over check both run only in "GAME", and the value
	/// is copied to the Player component at game over.
	/// </summary>
	public string gameMode = "STAY";
	/// <summary>
	/// Scene loaded when the closing slide reaches x 0; Update sets it to "Result" at game over.
	/// </summary>
	private string changeSceneName = "Game";
	
	public AudioClip bgm;
	/// <summary>
	/// AudioSource on this GameObject. Before the countdown ends it plays only the cue clips
	/// through PlayOneShot; afterwards it loops bgm.
	/// </summary>
	private AudioSource bgmAS;
	
	/// <summary>
	/// Countdown cues, played at countGUI 20 (start3), 60 (start2), 100 (start1) and 140 (start0).
	/// </summary>
	public AudioClip start0;
	public AudioClip start1;
	public AudioClip start2;
	public AudioClip start3;

	/// <summary>
	/// Variant for the current pattern cycle. It picks each step's x offset, and in NekoFall5 also
	/// the prefab. Random.Range with int arguments excludes the upper bound, so the value is 0–3
	/// through level 4 and 0–9 from level 5. It is re-rolled only at the end of a cycle or on a
	/// level change.
	/// </summary>
	private int randomNum;

	/// <summary>
	/// Caches scene objects and animators by name and resets the round's counters. Unity calls
	/// Start before the first Update or FixedUpdate, and every later method uses these cached
	/// references without checking them.
	/// </summary>
	void Start () {
		ChangeSceneScreen = GameObject.Find ("ChangeSceneScreen");
		
		MissCount = GameObject.Find ("MissCount");
		missCountAnime = MissCount.GetComponent<Animator>();

		Number = GameObject.Find ("Number");
		NumberAnime = Number.GetComponent<Animator>();
		
		ScoreCount = GameObject.Find ("ScoreCount");
		
		// The eight digit objects are looked up as children of ScoreCount, so they must sit
		// directly under it with exactly these names.
		GameObject Number1 = ScoreCount.transform.FindChild("Number1").gameObject;
		Number1Anime = Number1.GetComponent<Animator>();
		GameObject Number2 = ScoreCount.transform.FindChild("Number2").gameObject;
		Number2Anime = Number2.GetComponent<Animator>();
		GameObject Number3 = ScoreCount.transform.FindChild("Number3").gameObject;
		Number3Anime = Number3.GetComponent<Animator>();
		GameObject Number4 = ScoreCount.transform.FindChild("Number4").gameObject;
		Number4Anime = Number4.GetComponent<Animator>();
		GameObject Number5 = ScoreCount.transform.FindChild("Number5").gameObject;
		Number5Anime = Number5.GetComponent<Animator>();
		GameObject Number6 = ScoreCount.transform.FindChild("Number6").gameObject;
		Number6Anime = Number6.GetComponent<Animator>();
		GameObject Number7 = ScoreCount.transform.FindChild("Number7").gameObject;
		Number7Anime = Number7.GetComponent<Animator>();
		GameObject Number8 = ScoreCount.transform.FindChild("Number8").gameObject;
		Number8Anime = Number8.GetComponent<Animator>();

		LevelNeko = GameObject.Find ("LevelNeko");
		LevelNekoAnime = LevelNeko.GetComponent<Animator>();

		// Loaded once here, so each spawn only instantiates a cached prefab.
		Neko1 = (GameObject)Resources.Load("Neko1", typeof(GameObject));
		Neko2 = (GameObject)Resources.Load("Neko2", typeof(GameObject));
		Neko3 = (GameObject)Resources.Load("Neko3", typeof(GameObject));
		Tarai = (GameObject)Resources.Load("Tarai", typeof(GameObject));
						
		count = 0;
		// Starting spawn interval and ten allowed misses. missCount and score are public, so other
		// components can change them after this reset.
		countPoint = 40;
		nekoNumber1 = 0;
		missCount = 10;
		nekoReleaseCount = 0;
		countGUI = 0;
		score = 0;
		stockScore = -1;
		
		// The music clip is assigned here but not started; it begins at the end of the countdown.
		bgmAS = gameObject.GetComponent<AudioSource>();
		bgmAS.volume = 1.0f;
		bgmAS.loop = true;
		bgmAS.clip = bgm;
		
		// Initial variant, 0 to 3, for the first level-1 cycle.
		randomNum = Random.Range (0, 4);
	}
	
	/// <summary>
	/// Runs every frame. It mirrors missCount onto its animator and, on the first frame the count
	/// is zero or below while in "GAME", ends the round. Switching gameMode away from "GAME" stops
	/// that block from running a second time.
	/// </summary>
	void Update () {
		if(missCount > 0)
		{
			missCountAnime.SetInteger("flagNum", missCount);
		}
		else
		{
			// A negative miss count is displayed as 0 rather than passed through.
			missCountAnime.SetInteger("flagNum", 0);
			if(gameMode == "GAME")
			{
				gameMode = "GAMEOVER";
				// Finds the Player object by name and sets its component's gameMode, so that it
				// sees the same state.
				GameObject Player = GameObject.Find ("Player");
				Player.GetComponent<Player>().gameMode = gameMode;
				
				// Writes the round's score and release count under separate keys, which each game
				// over overwrites.
				PlayerPrefs.SetInt ("tempScore", score);
				PlayerPrefs.SetInt ("tempReleaseCount", nekoReleaseCount);
				
				//今までの出荷数を更新
				int total = PlayerPrefs.GetInt("releaseCount") + nekoReleaseCount;
				// Adds this round to the lifetime total. GetInt returns 0 when the key is absent,
				// so a first game stores just this round's count. Example: a stored 120 plus 15
				// released this round stores 135.
				PlayerPrefs.SetInt ("releaseCount", total);

				changeSceneName = "Result";
				
				// Hands control to FixedUpdate's phase 2, which waits, slides the panel back and
				// loads changeSceneName.
				openFlagNum = 2;
			}
		}
	}

	/// <summary>
	/// Each fixed step does the following, in order: redraw the score if it changed; advance the
	/// level-banner timer; run the current transition phase; then, in "GAME" mode, count toward the
	/// next spawn and call the NekoFall method for the current score band.
	/// </summary>
	void FixedUpdate () {

		// Redraws only when the score differs from the last drawn value, so the eight animators
		// are not set on every step.
		if(score != stockScore)
		{
			ScoreView();
			stockScore = score;
		}

		// Runs only while the banner timer is active; the idle value 999 is above 100, so this
		// block is skipped. Starting from 0, the banner is hidden on the 100th step.
		if(levelNekoViewCount <= 100)
		{
			levelNekoViewCount++;
			if(levelNekoViewCount == 100)
			{
				LevelNekoAnime.SetInteger("flagNum", 0);
				levelNekoViewCount = 999;
			}
		}

		if(openFlagNum == 0)
		{
			// The position is tested before the 0.2 step is applied, so the last move can
			// overshoot 5 slightly; the next step then snaps it to exactly 5. Example: at x 4.9 it
			// moves to about 5.1, and on the following step it is set to 5 and phase 1 begins.
			float x = ChangeSceneScreen.transform.localPosition.x;
			x = x + 0.2f;
			if(ChangeSceneScreen.transform.localPosition.x < 5f)
			{
				ChangeSceneScreen.transform.localPosition = new Vector3(x, 0, 0);
			}
			else
			{
				// Phase 0 is reached only from the field's default value, so the opening slide and
				// the switch to phase 1 happen once per scene.
				ChangeSceneScreen.transform.localPosition = new Vector3(5, 0, 0);
				openFlagNum = 1;
			}
		
		}
		else if(openFlagNum == 1)
		{
			// Countdown cues fire 40 steps apart, at 20, 60, 100 and 140. At each one the animator
			// receives 3, 2, 1 and finally 999, with the matching sound.
			countGUI++;
			if(countGUI == 20)
			{
				NumberAnime.SetInteger("flagNum", 3);
				
				bgmAS.PlayOneShot(start3);
			}else if(countGUI == 60){
				NumberAnime.SetInteger("flagNum", 2);
				bgmAS.PlayOneShot(start2);
			}else if(countGUI == 100){
				NumberAnime.SetInteger("flagNum", 1);
				bgmAS.PlayOneShot(start1);
			}else if(countGUI == 140){
				NumberAnime.SetInteger("flagNum", 999);
				bgmAS.PlayOneShot(start0);
			}else if(countGUI == 190){
				
				// At step 190 the looping music starts at a lower volume, the counter is cleared,
				// the phase goes idle, and spawning is enabled by setting gameMode to "GAME".
				bgmAS.volume = 0.2f;
				bgmAS.Play();
	
				countGUI = 0;
				openFlagNum = 999;
				gameMode = "GAME";
				
				// openFlagNum never returns to 0 or 1 after this point, so NumberAnime is not used
				// again.
				Destroy(Number.gameObject);
			}
		}else if(openFlagNum == 2)
		{
			// Game-over exit. It waits until the counter passes 50 (51 steps), then slides the
			// panel back 0.1 per step. As with the opening slide, the test uses the position
			// before the move, so x may dip just below 0 before it is snapped to 0. From x 5 the
			// slide takes about 50 steps.
			gameOverCount++;
			if(gameOverCount > 50)
			{
				float x = ChangeSceneScreen.transform.localPosition.x;
				x = x - 0.1f;
				if(ChangeSceneScreen.transform.localPosition.x > 0f)
				{
					ChangeSceneScreen.transform.localPosition = new Vector3(x, 0, 0);
				}
				else
				{
					ChangeSceneScreen.transform.localPosition = new Vector3(0, 0, 0);
					// Loads changeSceneName, which is "Result" whenever this phase was entered
					// from Update.
					Application.LoadLevel (changeSceneName);
				}
			}
		}
		

		// Spawning runs only while playing. count is incremented before the test, so with
		// countPoint 40 the first call comes on the 41st step after play starts.
		if(gameMode == "GAME")
		{
			count++;
			if(count > countPoint)
			{

				// Score bands choose the pattern: below 2000 is level 1, 2000–4999 level 2,
				// 5000–9999 level 3, 10000–14999 level 4, and 15000 or more level 5. Example: a
				// score of 5200 fails the first two tests and calls NekoFall3. The band is read
				// only when a spawn is due, so the level changes at the next spawn, not at the
				// moment the score crosses a boundary.
				if(score < 2000)
				{
					NekoFall1();
				}else if(score < 5000){

					// First spawn in this band. The code raises levelNum, starts the banner timer
					// with this level's number and rolls a new variant. It also sets nekoNumber1
					// to -1, so the pattern restarts from step 1 after one empty slot.
					if(levelNum < 2)
					{
						levelNum = 2;
						levelNekoViewCount = 0;
						LevelNekoAnime.SetInteger("flagNum", 2);
						
						randomNum = Random.Range (0, 4);
						nekoNumber1 = -1;
					}
					NekoFall2();
				}else if(score < 10000){

					if(levelNum < 3)
					{
						levelNum = 3;
						levelNekoViewCount = 0;
						LevelNekoAnime.SetInteger("flagNum", 3);
						
						randomNum = Random.Range (0, 4);
						nekoNumber1 = -1;
					}
					
					NekoFall3();
				}else if(score < 15000){

					if(levelNum < 4)
					{
						levelNum = 4;
						levelNekoViewCount = 0;
						LevelNekoAnime.SetInteger("flagNum", 4);
						
						randomNum = Random.Range (0, 4);
						nekoNumber1 = -1;
					}
					
					NekoFall4();
				}else{

					// Level 5 differs from the other levels in two ways: its variant is rolled
					// from 0–9 to match NekoFall5's ten branches, and the spawn interval drops to
					// 30, so calls come every 31 steps.
					if(levelNum < 5)
					{
						levelNum = 5;
						levelNekoViewCount = 0;
						LevelNekoAnime.SetInteger("flagNum", 5);
						
						randomNum = Random.Range (0, 10);
						nekoNumber1 = -1;
						
						countPoint = 30;
					}
					
					NekoFall5();
				}
			}
		}
	}

	/// <summary>
	/// Level-1 pattern. It advances nekoNumber1 and looks up a spawn x in a per-step table, where
	/// randomNum selects one of four variants; every step uses Neko1. Variants 0/1 and 2/3 are
	/// mostly mirror images: for example, step 2 spawns at 0.6 or -0.6. Steps 1 and 13 use x 0 in
	/// every variant. Each spawn is placed at y 4 with no rotation.
	/// </summary>
	void NekoFall1(){
		count = 0;
		
		// Defaults that stand when no branch below matches randomNum.
		GameObject neko = Neko1;
		float nekoX = 0;

		// Incremented before the switch: a 0 left by the previous cycle becomes step 1, and a -1
		// set on a level change becomes 0, which matches no case.
		nekoNumber1++;

		switch(nekoNumber1)
		{
		case 1:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 2:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.6f;
			}else if(randomNum == 1){
				nekoX = -0.6f;
			}else if(randomNum == 2){
				nekoX = 0.6f;	
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 3:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.3f;
			}else if(randomNum == 1){
				nekoX = 0.3f;
			}else if(randomNum == 2){
				nekoX = -0.6f;	
			}else if(randomNum == 3){
				nekoX = 0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 4:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = 0.4f;		
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 5:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1.1f;
			}else if(randomNum == 1){
				nekoX = -1.1f;
			}else if(randomNum == 2){
				nekoX = 1.1f;	
			}else if(randomNum == 3){
				nekoX = -1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 6:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.5f;
			}else if(randomNum == 1){
				nekoX = -0.5f;
			}else if(randomNum == 2){
				nekoX = 0.5f;	
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 7:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = -0.5f;	
			}else if(randomNum == 3){
				nekoX = 0.5f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 8:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = 0.6f;
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 9:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1.3f;
			}else if(randomNum == 1){
				nekoX = -1.3f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 10:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1f;
			}else if(randomNum == 1){
				nekoX = 1f;
			}else if(randomNum == 2){
				nekoX = 1f;	
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 11:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0.2f;
			}else if(randomNum == 3){
				nekoX = -0.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
		case 12:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.1f;
			}else if(randomNum == 1){
				nekoX = 1.1f;
			}else if(randomNum == 2){
				nekoX = -1.1f;	
			}else if(randomNum == 3){
				nekoX = 1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
			
		case 13:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 14:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1;
			}else if(randomNum == 1){
				nekoX = -1;
			}else if(randomNum == 2){
				nekoX = 0.7f;	
			}else if(randomNum == 3){
				nekoX = -0.7f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 15:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = -0.9f;	
			}else if(randomNum == 3){
				nekoX = 0.9f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 16:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.8f;
			}else if(randomNum == 1){
				nekoX = -0.8f;
			}else if(randomNum == 2){
				nekoX = 0.6f;
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 17:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 18:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.2f;
			}else if(randomNum == 1){
				nekoX = -0.2f;
			}else if(randomNum == 2){
				nekoX = 0.4f;
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;

		case 19:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.8f;
			}else if(randomNum == 1){
				nekoX = -0.8f;
			}else if(randomNum == 2){
				nekoX = 1f;
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 20:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.1f;
			}else if(randomNum == 1){
				nekoX = 1.1f;
			}else if(randomNum == 2){
				nekoX = -1f;	
			}else if(randomNum == 3){
				nekoX = 1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			// Closing step. The counter returns to 0, so the next call starts again at step 1, and
			// a new variant 0–3 is rolled for the next cycle.
			nekoNumber1 = 0;
			randomNum = Random.Range (0, 4);
			break;
		}

		// Instantiates only while the counter is positive; for example, the 0 produced after a
		// level change spawns nothing. The Vector2 converts implicitly to a Vector3 with z set to
		// 0.
		if(nekoNumber1 > 0){
			Instantiate(neko, new Vector2(nekoX, 4), Quaternion.identity);
		}
	}
	
		/// <summary>
		/// Level-2 pattern. It uses the same step-and-variant scheme as NekoFall1 and nearly the
		/// same x table, but steps 1, 3, 6, 11, 14 and 18 spawn Neko3 instead of Neko1, and step 18
		/// uses its own offsets (±0.5 and ±0.4).
		/// </summary>
		void NekoFall2(){
		count = 0;
		
		GameObject neko = Neko1;
		float nekoX = 0;

		nekoNumber1++;

		switch(nekoNumber1)
		{
		case 1:
			// Step 1 opens each level-2 cycle with Neko3 at x 0, whatever the variant.
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 2:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.6f;
			}else if(randomNum == 1){
				nekoX = -0.6f;
			}else if(randomNum == 2){
				nekoX = 0.6f;	
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 3:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.3f;
			}else if(randomNum == 1){
				nekoX = 0.3f;
			}else if(randomNum == 2){
				nekoX = -0.6f;	
			}else if(randomNum == 3){
				nekoX = 0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 4:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = 0.4f;		
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 5:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1.1f;
			}else if(randomNum == 1){
				nekoX = -1.1f;
			}else if(randomNum == 2){
				nekoX = 1.1f;	
			}else if(randomNum == 3){
				nekoX = -1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 6:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 0.5f;
			}else if(randomNum == 1){
				nekoX = -0.5f;
			}else if(randomNum == 2){
				nekoX = 0.5f;	
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 7:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = -0.5f;	
			}else if(randomNum == 3){
				nekoX = 0.5f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 8:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = 0.6f;
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 9:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1.3f;
			}else if(randomNum == 1){
				nekoX = -1.3f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 10:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1f;
			}else if(randomNum == 1){
				nekoX = 1f;
			}else if(randomNum == 2){
				nekoX = 1f;	
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 11:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0.2f;
			}else if(randomNum == 3){
				nekoX = -0.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
		case 12:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.1f;
			}else if(randomNum == 1){
				nekoX = 1.1f;
			}else if(randomNum == 2){
				nekoX = -1.1f;	
			}else if(randomNum == 3){
				nekoX = 1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
			
		case 13:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 14:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 1;
			}else if(randomNum == 1){
				nekoX = -1;
			}else if(randomNum == 2){
				nekoX = 0.7f;	
			}else if(randomNum == 3){
				nekoX = -0.7f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 15:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = -0.9f;	
			}else if(randomNum == 3){
				nekoX = 0.9f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 16:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.8f;
			}else if(randomNum == 1){
				nekoX = -0.8f;
			}else if(randomNum == 2){
				nekoX = 0.6f;
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 17:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 18:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.5f;
			}else if(randomNum == 1){
				nekoX = 0.5f;
			}else if(randomNum == 2){
				nekoX = -0.4f;
			}else if(randomNum == 3){
				nekoX = 0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;

		case 19:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.8f;
			}else if(randomNum == 1){
				nekoX = -0.8f;
			}else if(randomNum == 2){
				nekoX = 1f;
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 20:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.1f;
			}else if(randomNum == 1){
				nekoX = 1.1f;
			}else if(randomNum == 2){
				nekoX = -1f;	
			}else if(randomNum == 3){
				nekoX = 1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			// Ends the cycle as in NekoFall1: the next call starts at step 1 with a fresh 0–3
			// variant.
			nekoNumber1 = 0;
			randomNum = Random.Range (0, 4);
			break;
		}
		
		// Same guard as in NekoFall1: nothing is instantiated while the counter is not positive.
		if(nekoNumber1 > 0){
			Instantiate(neko, new Vector2(nekoX, 4), Quaternion.identity);
		}
	}
	
		/// <summary>
		/// Level-3 pattern. It adds Neko2 at steps 1, 4, 7, 10 and 16, places Neko3 at steps 3, 6,
		/// 12, 14 and 18, and uses Neko1 elsewhere. The offsets form a new table in which several
		/// steps send variants 0 and 1 to the centre and variants 2 and 3 to the sides; for
		/// example, step 4 gives 0, 0, 1.1 and -1.1.
		/// </summary>
		void NekoFall3(){
		count = 0;
		
		GameObject neko = Neko1;
		float nekoX = 0;

		nekoNumber1++;

		switch(nekoNumber1)
		{
		case 1:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 2:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.5f;
			}else if(randomNum == 1){
				nekoX = -0.5f;
			}else if(randomNum == 2){
				nekoX = -0.6f;	
			}else if(randomNum == 3){
				nekoX = 0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 3:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 1.2f;
			}else if(randomNum == 1){
				nekoX = -1.2f;
			}else if(randomNum == 2){
				nekoX = 0.4f;	
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 4:
			neko = Neko2;
			if(randomNum == 0){
				// -0 is the integer 0 converted to float, so this is the same position as 0.
				nekoX = -0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 1.1f;		
			}else if(randomNum == 3){
				nekoX = -1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 5:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.5f;
			}else if(randomNum == 1){
				nekoX = 0.5f;
			}else if(randomNum == 2){
				nekoX = 0;	
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 6:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -1.2f;
			}else if(randomNum == 1){
				nekoX = 1.2f;
			}else if(randomNum == 2){
				nekoX = -0.6f;	
			}else if(randomNum == 3){
				nekoX = 0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 7:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = -0;
			}else if(randomNum == 2){
				nekoX = 0.6f;	
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 8:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.5f;
			}else if(randomNum == 1){
				nekoX = 0.5f;
			}else if(randomNum == 2){
				nekoX = 0.6f;
			}else if(randomNum == 3){
				nekoX = -0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 9:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 1.3f;
			}else if(randomNum == 1){
				nekoX = -1.3f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 10:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 0.2f;
			}else if(randomNum == 1){
				nekoX = -0.2f;
			}else if(randomNum == 2){
				nekoX = -0.2f;	
			}else if(randomNum == 3){
				nekoX = 0.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 11:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.5f;
			}else if(randomNum == 1){
				nekoX = 0.5f;
			}else if(randomNum == 2){
				nekoX = -1.1f;
			}else if(randomNum == 3){
				nekoX = 1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
		case 12:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = -0.2f;	
			}else if(randomNum == 3){
				nekoX = 0.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
			
		case 13:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.2f;
			}else if(randomNum == 1){
				nekoX = -0.2f;
			}else if(randomNum == 2){
				nekoX = 0.3f;
			}else if(randomNum == 3){
				nekoX = -0.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 14:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 0.7f;
			}else if(randomNum == 1){
				nekoX = -0.7f;
			}else if(randomNum == 2){
				nekoX = 1.3f;	
			}else if(randomNum == 3){
				nekoX = -1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 15:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = -0.9f;	
			}else if(randomNum == 3){
				nekoX = 0.9f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 16:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 1.2f;
			}else if(randomNum == 1){
				nekoX = -1.2f;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 17:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = -1f;
			}else if(randomNum == 3){
				nekoX = 1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 18:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.9f;
			}else if(randomNum == 1){
				nekoX = 0.9f;
			}else if(randomNum == 2){
				nekoX = 0.3f;
			}else if(randomNum == 3){
				nekoX = -0.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;

		case 19:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.8f;
			}else if(randomNum == 1){
				nekoX = -0.8f;
			}else if(randomNum == 2){
				nekoX = 1f;
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 20:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = -1.2f;	
			}else if(randomNum == 3){
				nekoX = 1.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			// Cycle end: restart at step 1 and roll a new 0–3 variant.
			nekoNumber1 = 0;
			randomNum = Random.Range (0, 4);
			break;
		}
		
		// Instantiates only while the counter is positive.
		if(nekoNumber1 > 0){
			Instantiate(neko, new Vector2(nekoX, 4), Quaternion.identity);
		}
	
	}
	
		/// <summary>
		/// Level-4 pattern. It introduces Tarai at steps 4 and 15, and otherwise mixes Neko2 (steps
		/// 3, 7, 11, 17 and 20) and Neko3 (steps 8, 12, 14 and 19) with Neko1. Both Tarai steps
		/// drop at x 0 for variants 0 and 1, and off centre for variants 2 and 3.
		/// </summary>
		void NekoFall4(){
		count = 0;
		
		GameObject neko = Neko1;
		float nekoX = 0;

		nekoNumber1++;

		switch(nekoNumber1)
		{
		case 1:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = 0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 2:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.3f;
			}else if(randomNum == 1){
				nekoX = -0.3f;
			}else if(randomNum == 2){
				nekoX = -0.6f;	
			}else if(randomNum == 3){
				nekoX = 0.6f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 3:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 1.2f;
			}else if(randomNum == 1){
				nekoX = -1.2f;
			}else if(randomNum == 2){
				nekoX = 0.3f;	
			}else if(randomNum == 3){
				nekoX = -0.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 4:
			// The step-4 Tarai lands within 0.1 of the centre in all four variants.
			neko = Tarai;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = -0.1f;		
			}else if(randomNum == 3){
				nekoX = 0.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 5:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -0.7f;
			}else if(randomNum == 1){
				nekoX = 0.7f;
			}else if(randomNum == 2){
				nekoX = -1.1f;	
			}else if(randomNum == 3){
				nekoX = 1.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 6:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.2f;
			}else if(randomNum == 1){
				nekoX = -0.2f;
			}else if(randomNum == 2){
				nekoX = 0.2f;	
			}else if(randomNum == 3){
				nekoX = -0.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 7:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = 1.3f;
			}else if(randomNum == 1){
				nekoX = -1.3f;
			}else if(randomNum == 2){
				nekoX = 1f;	
			}else if(randomNum == 3){
				nekoX = -1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 8:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = 0.3f;
			}else if(randomNum == 1){
				nekoX = -0.3f;
			}else if(randomNum == 2){
				nekoX = -0.1f;
			}else if(randomNum == 3){
				nekoX = 0.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 9:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.1f;
			}else if(randomNum == 1){
				nekoX = 1.1f;
			}else if(randomNum == 2){
				nekoX = -1.3f;
			}else if(randomNum == 3){
				nekoX = 1.3f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 10:
			neko = Neko1;
			if(randomNum == 0){
				// -0 here is the integer 0, so variants 0 and 1 both drop at the centre.
				nekoX = -0;
			}else if(randomNum == 1){
				nekoX = -0;
			}else if(randomNum == 2){
				nekoX = -0.4f;	
			}else if(randomNum == 3){
				nekoX = 0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 11:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = -1.2f;
			}else if(randomNum == 1){
				nekoX = 1.2f;
			}else if(randomNum == 2){
				nekoX = 0.8f;
			}else if(randomNum == 3){
				nekoX = -0.8f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
		case 12:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = 0.4f;	
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
		break;
			
		case 13:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1.3f;
			}else if(randomNum == 1){
				nekoX = 1.3f;
			}else if(randomNum == 2){
				nekoX = 0;
			}else if(randomNum == 3){
				nekoX = -0;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 14:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = 0.7f;	
			}else if(randomNum == 3){
				nekoX = -0.7f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 15:
			neko = Tarai;
			if(randomNum == 0){
				nekoX = 0;
			}else if(randomNum == 1){
				nekoX = 0;
			}else if(randomNum == 2){
				nekoX = 0.8f;	
			}else if(randomNum == 3){
				nekoX = -0.8f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 16:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = -1f;
			}else if(randomNum == 1){
				nekoX = 1f;
			}else if(randomNum == 2){
				nekoX = -0.9f;
			}else if(randomNum == 3){
				nekoX = 0.9f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
		case 17:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = -0.1f;
			}else if(randomNum == 1){
				nekoX = 0.1f;
			}else if(randomNum == 2){
				nekoX = 0.4f;
			}else if(randomNum == 3){
				nekoX = -0.4f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
			
			case 18:
			neko = Neko1;
			if(randomNum == 0){
				nekoX = 0.7f;
			}else if(randomNum == 1){
				nekoX = -0.7f;
			}else if(randomNum == 2){
				nekoX = 0.1f;
			}else if(randomNum == 3){
				nekoX = -0.1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;

		case 19:
			neko = Neko3;
			if(randomNum == 0){
				nekoX = -0.5f;
			}else if(randomNum == 1){
				nekoX = 0.5f;
			}else if(randomNum == 2){
				nekoX = 1.2f;
			}else if(randomNum == 3){
				nekoX = -1.2f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			break;
		case 20:
			neko = Neko2;
			if(randomNum == 0){
				nekoX = -1.2f;
			}else if(randomNum == 1){
				nekoX = 1.2f;
			}else if(randomNum == 2){
				nekoX = -1f;	
			}else if(randomNum == 3){
				nekoX = 1f;
			}else if(randomNum == 4){
				nekoX = 0;
			}
			// Cycle end: the next call restarts at step 1 with a fresh 0–3 variant.
			nekoNumber1 = 0;
			randomNum = Random.Range (0, 4);
			break;
		}
		
		// Instantiates only while the counter is positive.
		if(nekoNumber1 > 0){
			Instantiate(neko, new Vector2(nekoX, 4), Quaternion.identity);
		}
	
	}
						
		/// <summary>
		/// Level-5 pattern. It keeps the 20-step cycle, but randomNum runs 0–9 and each branch sets
		/// both the prefab and x, so the object type also varies between cycles. Branches mostly
		/// come in pairs that share a prefab and use opposite offsets: for example, variants 0 and
		/// 1 at step 2 give Neko2 at 0.7 and -0.7. The shorter countPoint set on entering level 5
		/// makes these calls more frequent.
		/// </summary>
		void NekoFall5(){
		count = 0;
		
		GameObject neko = Neko1;
		float nekoX = 0;

		nekoNumber1++;

		switch(nekoNumber1)
		{
		case 1:
		
			// Step 1 is Neko1 at the centre for all ten variants.
			if(randomNum == 0){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 1){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = 0;
			}
			break;
		case 2:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = 0.7f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = -0.7f;
			}else if(randomNum == 2){
				neko = Neko3;
				nekoX = 0.7f;	
			}else if(randomNum == 3){
				neko = Neko3;
				nekoX = -0.7f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = 1f;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = -1f;
			}else if(randomNum == 6){
				neko = Neko3;
				nekoX = -0.8f;
			}else if(randomNum == 7){
				neko = Neko3;
				nekoX = 0.8f;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = 0.9f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = -0.9f;
			}
			break;
		case 3:
			if(randomNum == 0){
				neko = Neko3;
				nekoX = -0.9f;
			}else if(randomNum == 1){
				neko = Neko3;
				nekoX = 0.9f;
			}else if(randomNum == 2){
				neko = Neko3;
				nekoX = -0.5f;	
			}else if(randomNum == 3){
				neko = Neko3;
				nekoX = 0.5f;
			}else if(randomNum == 4){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 5){
				neko = Neko2;
				nekoX = 0.4f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 1.2f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = -1.2f;
			}else if(randomNum == 8){
				// Within this pattern, Tarai first appears at step 3, and only for variants 8 and
				// 9.
				neko = Tarai;
				nekoX = 0.8f;
			}else if(randomNum == 9){
				neko = Tarai;
				nekoX = -0.8f;
			}
			break;
		case 4:
			if(randomNum == 0){
				neko = Tarai;
				nekoX = -1f;
			}else if(randomNum == 1){
				neko = Tarai;
				nekoX = 1f;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = -0.9f;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = 0.9f;
			}else if(randomNum == 4){
				neko = Neko3;
				// -0f places the object at the same spot as 0, so variants 4 and 5 drop Neko3 at
				// the centre.
				nekoX = -0f;
			}else if(randomNum == 5){
				neko = Neko3;
				nekoX = 0;
			}else if(randomNum == 6){
				neko = Neko2;
				nekoX = 0.3f;	
			}else if(randomNum == 7){
				neko = Neko2;
				nekoX = -0.3f;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = 1f;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = -1f;
			}
			break;
		case 5:
			if(randomNum == 0){
				neko = Neko1;
				nekoX = 0.8f;
			}else if(randomNum == 1){
				neko = Neko1;
				nekoX = -0.8f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = 0;
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = 0;
			}else if(randomNum == 4){
				neko = Tarai;
				nekoX = 0.2f;
			}else if(randomNum == 5){
				neko = Tarai;
				nekoX = -0.2f;
			}else if(randomNum == 6){
				neko = Neko3;
				nekoX = 0.7f;
			}else if(randomNum == 7){
				neko = Neko3;
				nekoX = -0.7f;
			}else if(randomNum == 8){
				neko = Neko3;
				nekoX = 0.2f;
			}else if(randomNum == 9){
				neko = Neko3;
				nekoX = -0.2f;
			}
			break;
		case 6:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = -0.3f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = 0.3f;
			}else if(randomNum == 2){
				neko = Tarai;
				nekoX = -0.8f;	
			}else if(randomNum == 3){
				neko = Tarai;
				nekoX = 0.8f;
			}else if(randomNum == 4){
				neko = Neko3;
				nekoX = 1.3f;
			}else if(randomNum == 5){
				neko = Neko3;
				nekoX = -1.3f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 0.1f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = -0.1f;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = 0.4f;
			}
			break;
		case 7:
			if(randomNum == 0){
				neko = Neko1;
				nekoX = -1.3f;
			}else if(randomNum == 1){
				neko = Neko1;
				nekoX = 1.3f;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = 0.8f;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = -0.8f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = -0.3f;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0.3f;
			}else if(randomNum == 6){
				neko = Neko3;
				nekoX = -0.6f;
			}else if(randomNum == 7){
				neko = Neko3;
				nekoX = 0.6f;
			}else if(randomNum == 8){
				neko = Tarai;
				nekoX = -0.8f;
			}else if(randomNum == 9){
				neko = Tarai;
				nekoX = 0.8f;
			}
			break;
		case 8:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = -0.1f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = 0.1f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = -0.7f;
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = 0.7f;
			}else if(randomNum == 4){
				neko = Neko2;
				nekoX = -1f;
			}else if(randomNum == 5){
				neko = Neko2;
				nekoX = 1f;
			}else if(randomNum == 6){
				neko = Tarai;
				nekoX = -0.6f;
			}else if(randomNum == 7){
				neko = Tarai;
				nekoX = 0.6f;
			}else if(randomNum == 8){
				neko = Neko3;
				nekoX = 0;
			}else if(randomNum == 9){
				neko = Neko3;
				nekoX = 0;
			}
			break;
		case 9:
			if(randomNum == 0){
				neko = Neko3;
				nekoX = 0.3f;
			}else if(randomNum == 1){
				neko = Neko3;
				nekoX = -0.3f;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = 1f;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = -1f;
			}else if(randomNum == 4){
				neko = Tarai;
				nekoX = -0.3f;
			}else if(randomNum == 5){
				neko = Tarai;
				nekoX = 0.3f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 1.3f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = -1.3f;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = 0.5f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = -0.5f;
			}
			break;
		case 10:
			if(randomNum == 0){
				neko = Neko3;
				nekoX = -1f;
			}else if(randomNum == 1){
				neko = Neko3;
				nekoX = 1f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = 0.2f;
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = -0.2f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = -0.6f;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0.6f;
			}else if(randomNum == 6){
				neko = Neko3;
				nekoX = 0.5f;
			}else if(randomNum == 7){
				neko = Neko3;
				nekoX = -0.5f;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = -0.6f;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = 0.6f;
			}
			break;
		case 11:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = 0.1f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = -0.1f;
			}else if(randomNum == 2){
				neko = Tarai;
				nekoX = 1f;
			}else if(randomNum == 3){
				neko = Tarai;
				nekoX = -1f;
			}else if(randomNum == 4){
				neko = Neko3;
				nekoX = 0.1f;
			}else if(randomNum == 5){
				neko = Neko3;
				nekoX = -0.1f;
			}else if(randomNum == 6){
				neko = Neko2;
				nekoX = -0.3f;
			}else if(randomNum == 7){
				neko = Neko2;
				nekoX = 0.3f;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = -1.1f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = 1.1f;
			}
		break;
		case 12:
			if(randomNum == 0){
				neko = Neko1;
				nekoX = 1.2f;
			}else if(randomNum == 1){
				neko = Neko1;
				nekoX = -1.2f;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = -0.8f;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = 0.8f;
			}else if(randomNum == 4){
				neko = Neko2;
				nekoX = 0.4f;
			}else if(randomNum == 5){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 1.3f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = -1.3f;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = 0.4f;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = -0.4f;
			}
		break;
			
		case 13:
			if(randomNum == 0){
				neko = Tarai;
				nekoX = 0;
			}else if(randomNum == 1){
				neko = Tarai;
				nekoX = -0;
			}else if(randomNum == 2){
				neko = Neko3;
				nekoX = -0.3f;
			}else if(randomNum == 3){
				neko = Neko3;
				nekoX = 0.3f;
			}else if(randomNum == 4){
				neko = Neko3;
				nekoX = -0.7f;
			}else if(randomNum == 5){
				neko = Neko3;
				nekoX = 0.7f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = -0.2f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = 0.2f;
			}else if(randomNum == 8){
				neko = Neko3;
				nekoX = 1.1f;
			}else if(randomNum == 9){
				neko = Neko3;
				nekoX = -1.1f;
			}
			break;
			
		case 14:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = 0.4f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = 0.2f;
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = -0.2f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = -0.9f;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0.9f;
			}else if(randomNum == 6){
				neko = Neko2;
				nekoX = 0.7f;
			}else if(randomNum == 7){
				neko = Neko2;
				nekoX = -0.7f;
			}else if(randomNum == 8){
				neko = Tarai;
				nekoX = 1.1f;
			}else if(randomNum == 9){
				neko = Tarai;
				nekoX = -1.1f;
			}
			break;
			
		case 15:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = -0.7f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = 0.7f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = 0.5f;	
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = -0.5f;
			}else if(randomNum == 4){
				neko = Neko2;
				nekoX = 0;
			}else if(randomNum == 5){
				neko = Neko2;
				nekoX = 0;
			}else if(randomNum == 6){
				neko = Tarai;
				nekoX = -0.7f;
			}else if(randomNum == 7){
				neko = Tarai;
				nekoX = 0.7f;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = 1.1f;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = -1.1f;
			}
			break;
			
			case 16:
			if(randomNum == 0){
				neko = Neko1;
				nekoX = -0.5f;
			}else if(randomNum == 1){
				neko = Neko1;
				nekoX = 0.5f;
			}else if(randomNum == 2){
				// Step 16 gives Tarai to four variants, 2 through 5, two of them at the centre.
				neko = Tarai;
				nekoX = 0;
			}else if(randomNum == 3){
				neko = Tarai;
				nekoX = 0;
			}else if(randomNum == 4){
				neko = Tarai;
				nekoX = -0.9f;
			}else if(randomNum == 5){
				neko = Tarai;
				nekoX = 0.9f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = -0.5f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = 0.5f;
			}else if(randomNum == 8){
				neko = Neko3;
				nekoX = 0.2f;
			}else if(randomNum == 9){
				neko = Neko3;
				nekoX = -0.2f;
			}
			break;
			
		case 17:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = 0.6f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = -0.6f;
			}else if(randomNum == 2){
				neko = Neko1;
				nekoX = 0.9f;
			}else if(randomNum == 3){
				neko = Neko1;
				nekoX = -0.9f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0;
			}else if(randomNum == 6){
				neko = Neko2;
				nekoX = 0.4f;
			}else if(randomNum == 7){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 8){
				neko = Neko1;
				nekoX = -0.8f;
			}else if(randomNum == 9){
				neko = Neko1;
				nekoX = 0.8f;
			}
			break;
			
			case 18:
			if(randomNum == 0){
				neko = Neko3;
				nekoX = 0f;
			}else if(randomNum == 1){
				neko = Neko3;
				nekoX = 0f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = 0.1f;
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = -0.1f;
			}else if(randomNum == 4){
				neko = Neko2;
				nekoX = 0.8f;
			}else if(randomNum == 5){
				neko = Neko2;
				nekoX = -0.8f;
			}else if(randomNum == 6){
				neko = Neko1;
				nekoX = 1f;
			}else if(randomNum == 7){
				neko = Neko1;
				nekoX = -1f;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = 0.5f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = -0.5f;
			}
			break;

		case 19:
			if(randomNum == 0){
				neko = Neko2;
				nekoX = -1f;
			}else if(randomNum == 1){
				neko = Neko2;
				nekoX = 1f;
			}else if(randomNum == 2){
				neko = Neko2;
				nekoX = -0.5f;	
			}else if(randomNum == 3){
				neko = Neko2;
				nekoX = 0.5f;
			}else if(randomNum == 4){
				neko = Neko1;
				nekoX = -0.9f;
			}else if(randomNum == 5){
				neko = Neko1;
				nekoX = 0.9f;
			}else if(randomNum == 6){
				neko = Neko2;
				nekoX = 0.1f;
			}else if(randomNum == 7){
				neko = Neko2;
				nekoX = -0.1f;
			}else if(randomNum == 8){
				neko = Tarai;
				nekoX = 0.8f;
			}else if(randomNum == 9){
				neko = Tarai;
				nekoX = -0.8f;
			}
			break;
		case 20:
			if(randomNum == 0){
				// Step 20 uses Tarai for variants 0, 1, 6 and 7, with 6 and 7 both at the centre.
				neko = Tarai;
				nekoX = -0.9f;
			}else if(randomNum == 1){
				neko = Tarai;
				nekoX = 0.9f;
			}else if(randomNum == 2){
				neko = Neko3;
				nekoX = 0.7f;	
			}else if(randomNum == 3){
				neko = Neko3;
				nekoX = -0.7f;
			}else if(randomNum == 4){
				neko = Neko3;
				nekoX = 0.5f;
			}else if(randomNum == 5){
				neko = Neko3;
				nekoX = -0.5f;
			}else if(randomNum == 6){
				neko = Tarai;
				nekoX = 0f;
			}else if(randomNum == 7){
				neko = Tarai;
				nekoX = 0;
			}else if(randomNum == 8){
				neko = Neko2;
				nekoX = -0.4f;
			}else if(randomNum == 9){
				neko = Neko2;
				nekoX = 0.4f;
			}
			// The next call restarts at step 1.
			nekoNumber1 = 0;
			// Re-rolls across all ten variants for the following cycles, as FixedUpdate did for
			// the first cycle after reaching level 5.
			randomNum =  Random.Range(0, 10);
			break;
		}
		
		// Instantiates only while the counter is positive.
		if(nekoNumber1 > 0){
			Instantiate(neko, new Vector2(nekoX, 4), Quaternion.identity);
		}
	
	}
	
	/// <summary>
	/// Splits score into decimal digits from the ten-millions place down and sends each digit to
	/// its animator. A position shows 0 only when some higher digit is nonzero; positions above the
	/// leading digit get 999. Worked example: 10305 gives Number8–Number6 999, Number5 1, Number4
	/// 0, Number3 3, Number2 0 and Number1 5, which displays 10305 with no leading zeros.
	/// </summary>
	void ScoreView()
	{
		// Working copy from which each handled digit's value is subtracted, leaving the lower
		// digits; score itself is kept unchanged for the leading-digit tests.
		int tempScore = score;
		
		//もし8アケタ出は9999万点打ち止め。
		if(tempScore/100000000 > 0)
		{
			// Every digit gets 9 here; for example, 123,456,789 displays as eight nines.
			Number8Anime.SetInteger("flagNum", 9);
			Number7Anime.SetInteger("flagNum", 9);
			Number6Anime.SetInteger("flagNum", 9);
			Number5Anime.SetInteger("flagNum", 9);
			Number4Anime.SetInteger("flagNum", 9);
			Number3Anime.SetInteger("flagNum", 9);
			Number2Anime.SetInteger("flagNum", 9);
			Number1Anime.SetInteger("flagNum", 9);
		}
		else
		{
			// Ten-millions digit. For a score below 100,000,000 this quotient is 0–9, and
			// subtracting its multiple leaves only the lower seven digits.
			if(tempScore/10000000 > 0)
			{
				Number8Anime.SetInteger("flagNum", tempScore/10000000);
				tempScore = tempScore - (tempScore/10000000)*10000000;
			}
			else
			{
				Number8Anime.SetInteger("flagNum", 999);
			}
			
			// Zero inside the number. The remaining value has no millions, but the original score
			// has a higher digit, so 0 is shown instead of 999. Nothing is subtracted because the
			// digit is 0. Example: 10,050,000 leaves tempScore at 50,000, so Number7 shows 0.
			if((tempScore/1000000 == 0)&&(score/10000000 > 0))
			{
				Number7Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/1000000 > 0)
			{
				Number7Anime.SetInteger("flagNum", tempScore/1000000);
				tempScore = tempScore - (tempScore/1000000)*1000000;
			}
			else
			{
				// No higher digit exists, so this position gets the 999 value used above the
				// leading digit.
				Number7Anime.SetInteger("flagNum", 999);
			}
	
			// The same three-way choice repeats for each lower place, each time testing the
			// remaining value at this place and the original score one place higher.
			if((tempScore/100000 == 0)&&(score/1000000 > 0))
			{
				Number6Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/100000 > 0)
			{
				Number6Anime.SetInteger("flagNum", tempScore/100000);
				tempScore = tempScore - (tempScore/100000)*100000;
			}
			else
			{
				Number6Anime.SetInteger("flagNum", 999);
			}
			
			// Example for this place: with a score of 100,000, Number6 takes the 1 and leaves
			// tempScore at 0, while score/100000 is 1, so Number5 shows 0.
			if((tempScore/10000 == 0)&&(score/100000 > 0))
			{
				Number5Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/10000 > 0)
			{
				Number5Anime.SetInteger("flagNum", tempScore/10000);
				tempScore = tempScore - (tempScore/10000)*10000;
			}
			else
			{
				Number5Anime.SetInteger("flagNum", 999);
			}
			
			if((tempScore/1000 == 0)&&(score/10000 > 0))
			{
				Number4Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/1000 > 0)
			{
				Number4Anime.SetInteger("flagNum", tempScore/1000);
				tempScore = tempScore - (tempScore/1000)*1000;
			}
			else
			{
				Number4Anime.SetInteger("flagNum", 999);
			}
			
			if((tempScore/100 == 0)&&(score/1000 > 0))
			{
				Number3Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/100 > 0)
			{
				Number3Anime.SetInteger("flagNum", tempScore/100);
				tempScore = tempScore - (tempScore/100)*100;
			}
			else
			{
				Number3Anime.SetInteger("flagNum", 999);
			}
			
			if((tempScore/10 == 0)&&(score/100 > 0))
			{
				Number2Anime.SetInteger("flagNum", 0);
			}
			else if(tempScore/10 > 0)
			{
				Number2Anime.SetInteger("flagNum", tempScore/10);
				tempScore = tempScore - (tempScore/10)*10;
			}
			else
			{
				Number2Anime.SetInteger("flagNum", 999);
			}
			
			// The remainder is now below 10 and is sent as it is, so a score of 0 shows a single 0
			// with every other position at 999.
			Number1Anime.SetInteger("flagNum", tempScore);
		}
	}
}
