/*
 * A caught-cat image that rides along with the Player at the offset it had on Start, until
 * Player.touchFlag is raised. It then sets its animation by which side it is on, plays its clip,
 * drifts away for 31 fixed steps and destroys itself.
 */
using UnityEngine;

public class NekoGetImg : MonoBehaviour {
	private GameObject Player;
	private GameObject GameControl;

	private float baseX;
	private float baseY;
	private bool destroyFlag;
	private int destroyCount = 30;

	private int imgRL;

	public AudioClip soundNeko;
	private AudioSource nekoAS;

	// Use this for initialization
	void Start () {
		Player = GameObject.Find ("Player");
		GameControl = GameObject.Find ("GameControl");
		baseX = transform.localPosition.x - Player.transform.localPosition.x;
		baseY = transform.localPosition.y - Player.transform.localPosition.y;
		imgRL = 1;
		nekoAS = gameObject.GetComponent<AudioSource> ();
		nekoAS.volume = 0.2f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void FixedUpdate () {
		if (destroyFlag == false) {
			if (Player.GetComponent<Player> ().touchFlag) {
				Animator imgAnime = GetComponent<Animator> ();
				imgRL = 1;
				// Images right of the player use flagNum 2 and drift right; the others use 1 and
				// drift left, both sinking 0.005 per step.
				if (baseX > 0f) {
					imgRL = 2;
				}
				imgAnime.SetInteger ("flagNum", imgRL);
				destroyFlag = true;
			} else {
				transform.localPosition = new Vector2 (Player.transform.localPosition.x + baseX, Player.transform.localPosition.y + baseY);
			}
		} else {
			// destroyCount is still 30 only on the first drift tick, so the clip plays once.
			if(destroyCount == 30) nekoAS.PlayOneShot(soundNeko);
			destroyCount--;
			int bp = 1;
			if (imgRL == 1) bp = -1;
			transform.localPosition = new Vector2 (transform.localPosition.x + (bp * 0.005f), transform.localPosition.y - 0.005f);
			if (destroyCount < 0) {
				Destroy(gameObject);
			}
		}
	}
}
