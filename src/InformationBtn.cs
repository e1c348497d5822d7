/*
 * On each left click or tap, maps the pointer to world space and, if a 2D collider is there, opens
 * a fixed web page when the raycast from that point hits an object named InformationBtn.
 */
using UnityEngine;
using UnityEngine.UI;

public class InformationBtn : MonoBehaviour {

	private string hitObjectName;

	//Sound
	public AudioClip btnSE;
	private AudioSource InformationBtnAS;

	// Use this for initialization
	void Start () {
		InformationBtnAS = gameObject.GetComponent<AudioSource> ();
		InformationBtnAS.volume = 1f;
	}
	
	// Update is called once per frame
	void Update () {

		// エディターのGameビューでのマウスクリック時も含む
		if(Input.GetMouseButtonDown(0))
		{
			Vector2 tapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Collider2D collition = Physics2D.OverlapPoint(tapPoint);
			if(collition)
			{
				// The overlap test only gates the check; the name compared below comes from the
				// raycast hit, not from the overlapped collider.
				RaycastHit2D hit = Physics2D.Raycast(tapPoint, -Vector2.up);
				if(hit) 
				{
					hitObjectName = hit.collider.gameObject.name;
					if(hitObjectName == "InformationBtn") {
						Application.OpenURL("http://unity-chan.com/download/license.html");
					}

				}
			}
		}
	}
}
