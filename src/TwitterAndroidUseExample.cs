/*
 * Holds a message and captures the screen into textures for Android share intents sent through
 * AndroidSocialGate. PostNativeScreenshot starts a coroutine that waits for end of frame, reads
 * the whole screen into a temporary RGB texture, passes it with message to StartShareIntent and
 * then destroys it. SnapScreenshot instead keeps its capture in ImageToShare, which PostImage
 * shares and DeleteScreenshot destroys.
 */
using UnityEngine;
using System.Collections;

public class TwitterAndroidUseExample: MonoBehaviour {
	
	private string message;
	public Texture2D ImageToShare;
	
	void Awake() {
		
		message = "ねこれすきゅー";
		
	}
	
	void FixedUpdate() {
		
	}
	
	/// <summary>
	/// Replaces the text the next PostTWScreenshot sends; Awake sets the first value.
	/// </summary>
	public void sendText(string text) {
		
		message = text;
		
	}
	
	public void PostNativeScreenshot (){
		
		StartCoroutine (PostTWScreenshot ());
		
	}
	
	private void PostImage(){
		
		AndroidSocialGate.StartShareIntent ("Hello Share Intent","This is my text to share",ImageToShare,"twi");
		
	}
	
	public IEnumerator SnapScreenshot() {
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        int height = Screen.height;
		
        // Each call allocates a new texture, so the one held from an earlier call is destroyed
        // first.
        DeleteScreenshot ();
        ImageToShare = new Texture2D (width, height, TextureFormat.RGB24, false);
        ImageToShare.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        ImageToShare.Apply();
			
	}
	
	public void DeleteScreenshot() {
		
        Destroy(ImageToShare);
		
	}
    
	private IEnumerator PostTWScreenshot() {
		
		Debug.Log("--Tweet PostTWScreenshot()--");
		
		// ReadPixels needs the frame fully rendered, so reading waits for end of frame.
		yield return new WaitForEndOfFrame();
        
		int width = Screen.width;
        int height = Screen.height;
        
		Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);
		tex.ReadPixels (new Rect (0, 0, width, height), 0, 0);
		tex.Apply ();
			
		AndroidSocialGate.StartShareIntent ("Hello Share Intent",message,tex,"twi");
		
		Destroy (tex);
		
	}
	
	void OnGUI () {
		
	}
	
}
