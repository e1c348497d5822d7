using UnityEngine;

/// <summary>
/// Taps on the clock screen, on the object ClockUI: a cat figure (nekoClock01..06) sets
/// ClockUI.clockNekoTapFlag and the character sets charactorTapFlag; ClockUI plays the sound.
/// </summary>
public class ClockBtn : MonoBehaviour {

	private string hitObjectName;
	private ClockUI clockUI;

	// Use this for initialization
	void Start () {
		clockUI = gameObject.GetComponent<ClockUI> ();
	}

	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown (0)) {
			// As in SettingBtn, the collider under the tap is named by a downward ray from it.
			Vector2 tapPoint = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Collider2D collition = Physics2D.OverlapPoint (tapPoint);
			if (collition) {
				RaycastHit2D hit = Physics2D.Raycast (tapPoint, -Vector2.up);
				if (hit) {
					hitObjectName = hit.collider.gameObject.name;
					if (hitObjectName.StartsWith ("nekoClock")) {
						clockUI.clockNekoTapFlag = true;
					} else if (hitObjectName == "ClockCharactor") {
						clockUI.charactorTapFlag = true;
					}
				}
			}
		}
	}
}
