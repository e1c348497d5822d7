/*
 * Controls the player: horizontal movement from the Horizontal axis and the accelerometer, an
 * upward push whenever it is near its starting height, and trigger collisions with Neko and Enemy
 * objects. Each caught cat adds an image and weakens movement and jumping; touching an enemy drops
 * every cat and starts a MISS spell. A release by the Jump button or a touch turns the cat count
 * into score, adds the score and count to GameControl, and shows the points as rising digit
 * sprites.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	private GameObject Log;

	/// <summary>
	/// Mode string checked throughout: GAME allows movement, catching and release; MISS lasts 71
	/// fixed steps before returning to GAME; GAMEOVER plays the game-over voice once.
	/// </summary>
	public string gameMode = "GAME";
	private GameObject GameControl;

	private GameObject PlayerImg;
	private Animator playerImgAnime;

	//Score
	private GameObject Score;
	private Animator Number1Anime;
	private Animator Number2Anime;
	private Animator Number3Anime;
	private Animator Number4Anime;
	private Animator Number5Anime;
	private int scoreTimer;
	private bool scoreFlag;
	
	//Speed
	private float MovePower;
	private float JumpPower;
	public float MovePowerInit;
	public float JumpPowerInit;
	private float moveLimit;
	private float baseY;

	private int nekoGetCount;
	private Vector3 accel;
	/// <summary>
	/// Raised by a release or an enemy hit and cleared after three fixed steps; NekoGetImg reads it
	/// to send images away, and touch release is refused while it is set.
	/// </summary>
	public bool touchFlag;
	private int touchFlagCount;

	private int missCount;

	//Sound
	public AudioClip catch1;
	public AudioClip catch2;
	public AudioClip catch3;
	public AudioClip miss1;
	public AudioClip gameover;
	private AudioSource playerAS;
	private bool gameoverVoiceFlag;

	// Use this for initialization
	void Start () {
		GameControl = GameObject.Find ("GameControl");

		PlayerImg = this.transform.FindChild ("PlayerImg").gameObject;
		playerImgAnime = PlayerImg.GetComponent<Animator> ();

		//Score情報の取得
		Score = this.transform.FindChild ("Score").gameObject;
		// Number1 holds the ones digit, up through Number5 for ten-thousands, as ViewScore fills
		// them.
		GameObject Number1 = Score.transform.FindChild ("Number1").gameObject;
		Number1.GetComponent<SpriteRenderer>().color = Color.red;
		Number1Anime = Number1.GetComponent<Animator> ();
		GameObject Number2 = Score.transform.FindChild ("Number2").gameObject;
		Number2.GetComponent<SpriteRenderer>().color = Color.red;
		Number2Anime = Number2.GetComponent<Animator> ();
		GameObject Number3 = Score.transform.FindChild ("Number3").gameObject;
		Number3.GetComponent<SpriteRenderer>().color = Color.red;
		Number3Anime = Number3.GetComponent<Animator> ();
		GameObject Number4 = Score.transform.FindChild ("Number4").gameObject;
		Number4.GetComponent<SpriteRenderer>().color = Color.red;
		Number4Anime = Number4.GetComponent<Animator> ();
		GameObject Number5 = Score.transform.FindChild ("Number5").gameObject;
		Number5.GetComponent<SpriteRenderer>().color = Color.red;
		Number5Anime = Number5.GetComponent<Animator> ();

		//Score比較用
		scoreTimer = 0;
		scoreFlag = false;

		//基礎速度取得
		MovePower = MovePowerInit;
		JumpPower = JumpPowerInit;
		moveLimit = 1.1f;
		// Resting height; FixedUpdate pushes the player up whenever it is within 0.05 of this
		// value.
		baseY = transform.localPosition.y;

		nekoGetCount = 0;
		missCount = 0;

		playerAS = gameObject.GetComponent<AudioSource> ();
		playerAS.volume = 1f;
		gameoverVoiceFlag = true;
	}
	
	// Update is called once per frame
	void Update () {
		CheckTouch ();
		if(Input.GetButtonDown("Jump") == true){
			if(gameMode == "GAME"){
				ReleaseNeko();
			}
		}
	}

	void FixedUpdate () {
		if (scoreFlag) {
			scoreTimer++;
			//Scoreの移動処理
			float scoreY = Score.transform.localPosition.y + (scoreTimer * 0.0015f);
			Score.transform.localPosition = new Vector2 (Score.transform.localPosition.x, scoreY);
			// The score climbs faster each step (step n adds n × 0.0015), about 0.35 in total over
			// 21 steps, then every digit is set to 999, the value ViewScore uses for a blank
			// place.
			if (scoreTimer > 20) {
				scoreTimer = 0;
				scoreFlag = false;
				Number5Anime.SetInteger ("flagNum", 999);
				Number4Anime.SetInteger ("flagNum", 999);
				Number3Anime.SetInteger ("flagNum", 999);
				Number2Anime.SetInteger ("flagNum", 999);
				Number1Anime.SetInteger ("flagNum", 999); 
			}
		}

		if (touchFlag) {
			touchFlagCount ++;
			if (touchFlagCount > 2) {
				touchFlagCount = 0;
				touchFlag = false;
			}
		}
		if (gameMode == "MISS") {
			missCount ++;
			if (missCount > 70) {
				gameMode = "GAME";
				missCount = 0;
				PlayerImg.GetComponent<SpriteRenderer> ().color = Color.white;
				playerImgAnime.SetInteger ("flagNum", 0);
			}
		} else if (gameMode == "GAME") {
			// Near the resting height the two forces give a net upward push of four fifths of
			// JumpPower on each fixed step, so a JumpPower lowered by carried cats gives a weaker
			// push.
			if (transform.localPosition.y > baseY - 0.050f) {
				if (transform.localPosition.y < baseY + 0.050f) {
					GetComponent<Rigidbody2D> ().AddForce (Vector2.up * JumpPower);
					GetComponent<Rigidbody2D> ().AddForce (-Vector2.up * (JumpPower / 5));
				}
			}
			// Inside ±moveLimit both inputs move the player freely; past either edge they are
			// applied only when the axis or the tilt points back toward the centre.
			if (transform.position.x >= -1 * moveLimit && transform.position.x <= moveLimit) {
				transform.Translate (Vector2.right * Input.GetAxis ("Horizontal") * MovePower);
				transform.Translate (new Vector2 (Input.acceleration.x * MovePower, 0)); //加速度センサー用
			} else if (transform.position.x < -1 * moveLimit) {
				if (Input.GetAxis ("Horizontal") > 0f || Input.acceleration.x > 0) {
					transform.Translate (Vector2.right * Input.GetAxis ("Horizontal") * MovePower);
					transform.Translate (new Vector2 (Input.acceleration.x * MovePower, 0)); //加速度センサー用
				}
			} else if (transform.position.x > moveLimit) {
				if (Input.GetAxis ("Horizontal") < 0f || Input.acceleration.x < 0) {
					transform.Translate (Vector2.right * Input.GetAxis ("Horizontal") * MovePower);
					transform.Translate (new Vector2 (Input.acceleration.x * MovePower, 0)); //加速度センサー用
				}
			}
		} else if (gameMode == "GAMEOVER") {
			Debug.Log("Player.cs GameOver");
			if(gameoverVoiceFlag){
				gameoverVoiceFlag = false;
				playerAS.PlayOneShot(gameover);
			}
		}
	}

	//Collider判定
	void OnTriggerEnter2D(Collider2D collision){
		if (gameMode == "GAME") {
			if (collision.gameObject.CompareTag ("Neko")) {
				// Cats are caught only above y -2.1; Random.Range with ints excludes 3, so each of
				// the three catch clips has an equal chance.
				if (collision.gameObject.GetComponent<Neko> ().transform.localPosition.y > -2.1f) {
					//ねこのゲーム落下地点から吸い込み判定を狭める
					Destroy (collision.gameObject);
					int bp = Random.Range (0, 3);
					if (bp == 0) {
						playerAS.PlayOneShot (catch1);
					} else if (bp == 1) {
						playerAS.PlayOneShot (catch2);
					} else {
						playerAS.PlayOneShot (catch3);
					}

					nekoGetCount++;

					//ねこがたまると動きが鈍くなる
					if (MovePower > 0.005f) {
						MovePower = Mathf.Max (MovePowerInit - MovePowerInit / 10 * nekoGetCount, 0.005f);
					} else {
						MovePower = 0.005f;
					}

					//ねこがたまるとジャンプ力が鈍くなる
					if (JumpPower > 15f) {
						JumpPower = Mathf.Max (JumpPowerInit - JumpPowerInit / 10 * nekoGetCount, 15f);
					} else {
						JumpPower = 15f;
					}

					//ねこキャッチ時にねこ画像を表示する
					GameObject neko_img;
					string nekoImgObject = "NekoGetImg1";
					// The first cat's image appears at the player's x and y -2.05; its prefab is
					// picked from the caught object's clone name, defaulting to NekoGetImg1.
					if (nekoGetCount == 1) {
						//捕まえたねこ1匹めの場合はプレイヤーの近くに表示する
						if (collision.gameObject.name == "Neko1(Clone)") {
							nekoImgObject = "NekoGetImg1";
						} else if (collision.gameObject.name == "Neko2(Clone)") {
							nekoImgObject = "NekoGetImg2";
						} else if (collision.gameObject.name == "Neko3(Clone)") {
							nekoImgObject = "NekoGetImg3";
						}
						neko_img = (GameObject)(Resources.Load (nekoImgObject, typeof(GameObject)));
						Instantiate (neko_img, new Vector2 (transform.localPosition.x, -2.05f), Quaternion.identity);
					} else {
						if (collision.gameObject.name == "Neko1(Clone)") {
							nekoImgObject = "NekoGetImg11";
						} else if (collision.gameObject.name == "Neko2(Clone)") {
							nekoImgObject = "NekoGetImg12";
						} else if (collision.gameObject.name == "Neko3(Clone)") {
							nekoImgObject = "NekoGetImg13";
						}
						float posiX = 0f;
						float posiY = 0f;

						// Later images alternate sides, up to 0.5 left on even counts and up to
						// 0.5 right on odd ones, at a random height between -2.8 and -2.2.
						if (nekoGetCount % 2 == 0) {
							posiX = transform.localPosition.x - Random.Range (0f, 0.5f);
						} else {
							posiX = transform.localPosition.x + Random.Range (0f, 0.5f);
						}
						posiY = Random.Range (-2.2f, -2.8f);

						neko_img = (GameObject)(Resources.Load (nekoImgObject, typeof(GameObject)));
						Instantiate (neko_img, new Vector2 (posiX, posiY), Quaternion.identity);
					}
				}
			}

			if (collision.gameObject.CompareTag ("Enemy")) {
				// An enemy hit above y -2.1 loses all carried cats without score, raises touchFlag
				// so their images leave, restores full speed and jump, and tints the sprite red
				// for the MISS spell.
				if (collision.gameObject.GetComponent<Enemy> ().transform.localPosition.y > -2.1f) {
					Debug.Log ("Tarai Touched");

					playerAS.PlayOneShot (miss1);

					nekoGetCount = 0;

					touchFlag = true;
					gameMode = "MISS";
					MovePower = MovePowerInit;
					JumpPower = JumpPowerInit;
					PlayerImg.GetComponent<SpriteRenderer> ().color = Color.red;
					playerImgAnime.SetInteger ("flagNum", 1);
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
					// Touch release needs at least one cat and no release within the last three
					// steps; the Jump button path in Update skips both checks, and with zero cats
					// it only raises touchFlag.
					if(nekoGetCount > 0 && touchFlag == false){
						if(gameMode == "GAME"){
							ReleaseNeko();
						}
					}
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

	//一度にたくさん発射したほうがスコアが多くもらえる
	void ReleaseNeko (){
		touchFlag = true;
		// Score is 10 × n² plus a bonus for large batches: 5 cats give 250, 11 give 1210 + 500 =
		// 1710, and 21 give 4410 + 5000 = 9410.
		int getScore = nekoGetCount * 10 * nekoGetCount;
		if (nekoGetCount > 10 && nekoGetCount <= 12) {
			getScore += 500;
		} else if (nekoGetCount > 12 && nekoGetCount <= 15) {
			getScore += 1000;
		} else if (nekoGetCount > 15 && nekoGetCount <= 20) {
			getScore += 2000;
		} else if (nekoGetCount > 20) {
			getScore += 5000;
		}

		// Any positive cat count scores at least 10, so this block runs exactly when cats are
		// carried.
		if (getScore > 0) {
			ViewScore (getScore);
			//ねこの開放数
			GameControl.GetComponent<GameControl>().nekoReleaseCount = GameControl.GetComponent<GameControl>().nekoReleaseCount + nekoGetCount;
			//発射した数に応じたスコアを渡す
			GameControl.GetComponent<GameControl>().score = GameControl.GetComponent<GameControl>().score + getScore;

			nekoGetCount = 0;
		
			//ねこを発射したら吸い込み判定が戻る
			MovePower = MovePowerInit;
			JumpPower = JumpPowerInit;
		}

	}
	//スコアを右下のところに表示させる
	void ViewScore(int score){
		Debug.Log ("ViewScore ON");
		scoreFlag = true;

		if (score < 100) {
			Score.transform.localPosition = new Vector2(-0.30f, 1.1f);
		} else if (score < 1000) {
			Score.transform.localPosition = new Vector2(-0.20f, 1.1f);
		} else {
			Score.transform.localPosition = new Vector2(-0.1f, 1.1f);
		}

		//####1万の桁
		int baseNum1 = score;
		// Each place shows its digit and subtracts it from baseNum1; a zero place shows 0 only
		// when a higher digit exists, otherwise 999 blanks it. For 1005 this gives blank, 1, 0, 0,
		// 5.
		if (baseNum1 / 10000 > 0) {
			Number5Anime.SetInteger ("flagNum", (baseNum1/10000));
			baseNum1 = baseNum1 - ((baseNum1/10000) * 10000);
		} else {
			Number5Anime.SetInteger ("flagNum", 999);
		}
		
		//####千の桁
		if (baseNum1 / 1000 == 0 && score/10000 > 0) {
			Number4Anime.SetInteger ("flagNum", 0);
		} else if (baseNum1 / 1000 > 0) {

			Number4Anime.SetInteger ("flagNum", (baseNum1/1000));
			baseNum1 = baseNum1 - ((baseNum1/1000) * 1000);
		} else {
			Number4Anime.SetInteger ("flagNum", 999);
		}
		
		//####百の桁
		if (baseNum1 / 100 == 0 && score/1000 > 0) {
			Number3Anime.SetInteger ("flagNum", 0);
		} else if (baseNum1 / 100 > 0) {
			Number3Anime.SetInteger ("flagNum", (baseNum1/100));
			baseNum1 = baseNum1 - ((baseNum1/100) * 100);
		} else {
			Number3Anime.SetInteger ("flagNum", 999);
		}

		//####十の桁
		if (baseNum1 / 10 == 0 && score/100 > 0) {
			Number2Anime.SetInteger ("flagNum", 0);
		} else if (baseNum1 / 10 > 0) {
			Number2Anime.SetInteger ("flagNum", (baseNum1/10));
			baseNum1 = baseNum1 - ((baseNum1/10) * 10);
		} else {
			Number2Anime.SetInteger ("flagNum", 999);
		}

		//####1の桁
		Number1Anime.SetInteger ("flagNum",baseNum1);


		//最大ケタ数が余った分をNULLで埋める
		if (score < 100) {
			Number3Anime.SetInteger ("flagNum", 9999);
		} else if (score < 1000) {
			Number4Anime.SetInteger ("flagNum", 9999);
		} else if (score < 10000) {
			Number5Anime.SetInteger ("flagNum", 9999);
		}

	}
}
