/*
 * Runs the Title scene through the Play and Engine helpers and checks its printed log lines, the
 * cover's x position and the listed buttons. Scene buttons slide the cover from -5 to 0 and load
 * their scene, while the ranking button leaves the menu as it was.
 */
using UnityEngine;
using Xunit;

public class TitleTests {
	[Fact]
	public void TitleSlidesOffSignsInSpeaksAndShowsTheMenu () {
		Play.Start ("Title");
		Play.UntilPrinted ("play-games signed in");
		Assert.Equal (-5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		// The menu must appear when Play.Until reports 5, with voice1 and voice2 expected at
		// counts 14 and 160.
		Assert.Equal (5, Play.Until (() => Play.Buttons () != ""));
		Assert.Equal ("btnInfo btnGameStart btnHowto btnRanking btnClock", Play.Buttons ());
		Assert.Equal (14, Play.UntilPrinted ("sound voice1"));
		Assert.Equal (160, Play.UntilPrinted ("sound voice2"));
	}

	[Theory]
	[InlineData ("btnGameStart", "Game")]
	[InlineData ("btnHowto", "Tutorial")]
	[InlineData ("btnClock", "Clock")]
	[InlineData ("btnInfo", "Information")]
	public void EachSceneButtonSlidesTheCoverBackAndLoadsItsScene (string button, string scene) {
		Play.Start ("Title");
		Play.Until (() => Play.Buttons () != "");
		GameObject cover = Play.Find ("ChangeSceneScreen");
		Play.Press (button);
		Assert.Contains ("sound btnSE", Play.Lines);
		Engine.Frame ();
		// A single Engine.Frame after the press must already hide every button.
		Assert.Equal ("", Play.Buttons ());
		Play.UntilPrinted ("scene " + scene);
		Assert.Equal (0f, cover.transform.localPosition.x);
		Assert.Equal (scene, Application.loadedLevelName);
	}

	[Fact]
	public void RankingShowsTheBoardsAndTheMenuStays () {
		Play.Start ("Title");
		Play.Until (() => Play.Buttons () != "");
		Play.Press ("btnRanking");
		Assert.Contains (Play.Lines, l => l.StartsWith ("play-games leaderboards: "));
		// After waiting 40, the scene must still be Title.
		Engine.Wait (40);
		Assert.Equal ("Title", Application.loadedLevelName);
		Assert.Equal (-5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		Assert.Equal ("btnInfo btnGameStart btnHowto btnRanking btnClock", Play.Buttons ());
	}
}
