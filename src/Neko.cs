/*
 * When the object falls below local y -3.5, it lowers GameControl's missCount by one, spawns the
 * MissImg prefab from Resources at its own x and y -2.6, and destroys itself.
 */
using UnityEngine;

public class Neko : MonoBehaviour {
	private GameObject Log;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	
	}

	void FixedUpdate () {
		if (transform.localPosition.y < -3.5f) {
			GameObject GameControl = GameObject.Find("GameControl");
			GameControl.GetComponent<GameControl> ().missCount = GameControl.GetComponent<GameControl> ().missCount - 1;
			GameObject missObject = (GameObject)(Resources.Load ("MissImg", typeof(GameObject)));
			Instantiate (missObject, new Vector2 (transform.localPosition.x, -2.6f), Quaternion.identity);
			Destroy(gameObject);
		}
	}
}
