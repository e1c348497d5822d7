/*
 * A short-lived miss marker: on Start it plays the miss clip only while GameControl reports
 * gameMode GAME, then destroys itself after 51 fixed steps as count runs from 50 to below zero.
 */
using UnityEngine;

public class MissImg : MonoBehaviour {
	private GameObject GameControl;

	private int count;

	public AudioClip soundNekoMiss;
	private AudioSource nekoAS;

	// Use this for initialization
	void Start () {
		GameControl = GameObject.Find ("GameControl");
		if (GameControl.GetComponent<GameControl> ().gameMode == "GAME") {
			nekoAS = gameObject.GetComponent<AudioSource> ();
			nekoAS.volume = 0.5f;
			nekoAS.PlayOneShot(soundNekoMiss);
		}
		count = 50;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void FixedUpdate () {
		count--;
		if (count < 0) {
			Destroy(gameObject);
		}
	}
}
