/*
 * Drives the ClockUItwTest scene's three-button menu. Tweeting shares the saved score with a
 * screenshot, marks the pressed button and hides the menu until the next touch. The other two
 * buttons hide the menu without sharing. Changing the menu's MethodName makes the Twitter button
 * call the screenshot methods instead.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShareMenuTests {
	[Fact]
	public void TweetLogsSharesTheScoreWithAScreenshotAndTheNextTouchClosesTheOverlay () {
		Play.Start ("ClockUItwTest");
		PlayerPrefs.SetInt ("tempScore", 1234);
		Engine.Frame ();
		Assert.Equal ("btnTwitter btnRestart btnReturn", Play.Buttons ());
		Play.Press ("btnTwitter");
		Assert.StartsWith ("share \"得点1234てん", Play.Share ());
		Assert.Equal (1, Play.Flag ("TwitterScreen"));
		Engine.Frame ();
		// The label's text, place, size, red colour and font size must match Engine.Show's line
		// exactly.
		Assert.Contains ("  label \"btnTwitter_Pushed\" 0,100 500x500 RGBA(1.000, 0.000, 0.000, 1.000) size 30\n", Engine.Show ());
		Assert.Equal ("", Play.Buttons ());
		Engine.Touch ();
		Assert.Equal (0, Play.Flag ("TwitterScreen"));
		Assert.Equal ("btnTwitter btnRestart btnReturn", Play.Buttons ());
	}

	[Theory]
	[InlineData ("btnRestart")]
	[InlineData ("btnReturn")]
	public void TheOtherButtonsHideTheMenu (string button) {
		Play.Start ("ClockUItwTest");
		Engine.Frame ();
		Play.Press (button);
		Engine.Touch ();
		Assert.Equal ("", Play.Buttons ());
		Assert.DoesNotContain (Play.Lines, l => l.StartsWith ("share "));
	}

	[Fact]
	public void SnapScreenshotKeepsAScreenSizedImageAndDeleteScreenshotDestroysIt () {
		Play.Start ("ClockUItwTest");
		ClockUItwTest menu = Play.Get<ClockUItwTest> ("ClockUItwTest");
		TwitterAndroidUseExample twitter = Play.Get<TwitterAndroidUseExample> ("TwitterAndroid");
		// With SnapScreenshot selected, the button must leave a 395 by 674 texture on the Twitter
		// object.
		menu.MethodName = "SnapScreenshot";
		Engine.Frame ();
		Play.Press ("btnTwitter");
		Texture2D image = twitter.ImageToShare;
		Assert.Equal (395, image.width);
		Assert.Equal (674, image.height);
		menu.MethodName = "DeleteScreenshot";
		Engine.Touch ();
		Play.Press ("btnTwitter");
		// A destroyed texture converts to false, so this checks that DeleteScreenshot removed the
		// image.
		Assert.False (image);
	}
}
