/*
 * Removes its object once its local height drops below -3.5, checked every physics step.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {
	private GameObject Log;

	void Start () {
		Log = GameObject.Find ("Log");
	}

	void Update () {
	
	}

	void FixedUpdate () {
		if (transform.localPosition.y < -3.5) {
			Destroy (this.gameObject);
		}
	}
}
