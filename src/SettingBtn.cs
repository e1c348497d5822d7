/*
 * Drives two pairs of toggle buttons that store a clock colour and a neko view choice in
 * PlayerPrefs. Start finds the four buttons by name, reads both saved strings and sets each
 * Animator's flagNum so the saved choice shows 1 and its partner 0. Update, on a left mouse press,
 * finds the collider under the pointer and, matching by object name, writes the new setting, flips
 * the pair's flags and plays the button sound.
 */
using UnityEngine;

public class SettingBtn : MonoBehaviour {

	private GameObject SettingBtn1;
	private GameObject SettingBtn2;
	private GameObject SettingBtn3;
	private GameObject SettingBtn4;
	private Animator SettingBtn1Anime;
	private Animator SettingBtn2Anime;
	private Animator SettingBtn3Anime;
	private Animator SettingBtn4Anime;
	private string hitObjectName;
	
	public AudioClip btnSE;
	private AudioSource SettingBtnAS;
	
	// Use this for initialization
	void Start () {
		
		// These names must exist in the scene; GameObject.Find returns null otherwise and the
		// GetComponent calls below would throw.
		SettingBtn1 = GameObject.Find( "SettingBtn1" );
		SettingBtn2 = GameObject.Find( "SettingBtn2" );
		SettingBtn3 = GameObject.Find( "SettingBtn3" );
		SettingBtn4 = GameObject.Find( "SettingBtn4" );
		
		SettingBtn1Anime = SettingBtn1.GetComponent<Animator>();
		SettingBtn2Anime = SettingBtn2.GetComponent<Animator>();
		SettingBtn3Anime = SettingBtn3.GetComponent<Animator>();
		SettingBtn4Anime = SettingBtn4.GetComponent<Animator>();
		
		string settingClockColor = PlayerPrefs.GetString("clockColor");
		string settingNekoView = PlayerPrefs.GetString("clockNekoView");
		
		// Any stored value other than "green", or no stored key, lights button 1, the button that
		// writes "red".
		if(settingClockColor == "green"){
			
			SettingBtn1Anime.SetInteger("flagNum",0);
			SettingBtn2Anime.SetInteger("flagNum",1);
			
		}else{
			
			SettingBtn1Anime.SetInteger("flagNum",1);
			SettingBtn2Anime.SetInteger("flagNum",0);
			
		}
		
		// Only an exact "off" lights button 4; anything else, an unset key included, lights button
		// 3, which writes "on".
		if(settingNekoView == "off"){
			
			SettingBtn3Anime.SetInteger("flagNum",0);
			SettingBtn4Anime.SetInteger("flagNum",1);
			
		}else{
			
			SettingBtn3Anime.SetInteger("flagNum",1);
			SettingBtn4Anime.SetInteger("flagNum",0);
			
		}
		
		SettingBtnAS = this.gameObject.GetComponent<AudioSource>();
		SettingBtnAS.volume = 1f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetMouseButtonDown(0)){
			
			
			Vector2 mousePosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Collider2D collider2d = Physics2D.OverlapPoint(mousePosition);
			
			if(collider2d){
				
				// The name tested below comes from this downward ray, not from collider2d;
				// OverlapPoint only decides whether the ray is cast.
				RaycastHit2D hit2D = Physics2D.Raycast(mousePosition, -Vector2.up);
				
				if(hit2D){
					
					hitObjectName = hit2D.collider.gameObject.name;
					
					// Each branch keeps its pair exclusive, chosen button 1 and partner 0, the
					// same values Start derives from the saved string.
					if(hitObjectName == "SettingBtn1"){
						
						PlayerPrefs.SetString("clockColor", "red");
						SettingBtn1Anime.SetInteger("flagNum",1);
						SettingBtn2Anime.SetInteger("flagNum",0);
						
						SettingBtnAS.PlayOneShot(btnSE);
						
					}else if(hitObjectName == "SettingBtn2"){
						
						
						PlayerPrefs.SetString("clockColor", "green");
						SettingBtn1Anime.SetInteger("flagNum",0);
						SettingBtn2Anime.SetInteger("flagNum",1);
						
						SettingBtnAS.PlayOneShot(btnSE);
						
					}else if(hitObjectName == "SettingBtn3"){
						
						PlayerPrefs.SetString("clockNekoView", "on");
						SettingBtn3Anime.SetInteger("flagNum",1);
						SettingBtn4Anime.SetInteger("flagNum",0);
						
						SettingBtnAS.PlayOneShot(btnSE);
						
					}else if(hitObjectName == "SettingBtn4"){
						
						PlayerPrefs.SetString("clockNekoView", "off");
						SettingBtn3Anime.SetInteger("flagNum",0);
						SettingBtn4Anime.SetInteger("flagNum",1);
						
						SettingBtnAS.PlayOneShot(btnSE);
						
					}
					
				}
				
			}			
			
		}		
		
	}
	
}
