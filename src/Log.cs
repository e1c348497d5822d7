/*
 * Draws a red 30-point text label in a fixed 500 by 500 rectangle on every GUI pass; LogMessage
 * replaces the text shown, which starts as an empty string.
 */
using UnityEngine;

public class Log : MonoBehaviour {
	private Rect textRect;
	private GUIStyle textStyle;
	private string textString;
	private string veiwString;

	// Use this for initialization
	void Start () {
		textRect = new Rect (0, 100, 500, 500);
		textStyle = new GUIStyle ();
		textStyle.normal.textColor = Color.red;
		textStyle.fontSize = 30;
		textString = "";
	}
	
	// Update is called once per frame
	void Update () {

	}

	void FixedUpdate () {

	}

	public void LogMessage (string mess) {
		textString = mess;
	}

	void OnGUI() {
		GUI.Label (textRect, textString, textStyle);                 // ラベル表示
	}
}
