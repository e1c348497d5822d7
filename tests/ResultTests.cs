/*
 * Loads the Result scene with the round's score, the high score, the round's release count and the
 * all-time count stored in PlayerPrefs. The tests then check the digit rows as they count up, the
 * leaderboard lines, the mascot's pose, bubble and voice, the share overlay and the scene buttons.
 * Start connects Play Games through the scene's own service object, so the score submissions print
 * play-games lines.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ResultTests {
	private static void Start (int score, int hiScore, int released, int releasedAll) {
		Play.Start ("Result");
		PlayerPrefs.SetInt ("tempScore", score);
		PlayerPrefs.SetInt ("hiScore", hiScore);
		PlayerPrefs.SetInt ("tempReleaseCount", released);
		PlayerPrefs.SetInt ("releaseCount", releasedAll);
		// Play.Start signs out of Play Games, and this press connects again before any frame runs.
		Play.Get<PlayServiceExample> ("ControllerGameService").ConncetButtonPress ();
	}

	[Fact]
	public void TheRoundCountsUpAtTheFixedStepsEachWithSe1 () {
		Start (1710, 5000, 11, 1034);
		Play.UntilPrinted ("sound se1");
		Assert.Equal (5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		// The rows fill 40 frames apart: 1710 in ScoreCount, the round's 11 in ScoreCount2, then
		// the all-time 1034 in ScoreCount3, with 999 in unused places. The buttons appear 160
		// frames after the last row.
		Assert.Equal ("999 999 999 999 1 7 1 0", Play.Digits ("ScoreCount", 8));
		Assert.Equal (40, Play.UntilPrinted ("sound se1"));
		Assert.Equal ("999 999 999 1 1", Play.Digits ("ScoreCount2", 5));
		Assert.Equal (40, Play.UntilPrinted ("sound se1"));
		Assert.Equal ("999 999 999 999 999 999 999 1 0 3 4", Play.Digits ("ScoreCount3", 11));
		Assert.Equal (160, Play.Until (() => Play.Buttons () != ""));
	}

	[Fact]
	public void TheAllTimeCountAndANewHighScoreGoToTheBoards () {
		Start (1710, 1000, 11, 1034);
		Engine.Frame ();
		Assert.Contains (Play.Lines, l => l.StartsWith ("play-games score 1034 to releaseCount, best "));
		Assert.Contains (Play.Lines, l => l.StartsWith ("play-games score 1710 to hiScore, best "));
		// 1710 beats the stored 1000, so it becomes the saved high score.
		Assert.Equal (1710, PlayerPrefs.GetInt ("hiScore"));
	}

	/// <summary>
	/// Poses and bubbles are strings of allowed flag digits, and Contains on a string accepts any
	/// one of them; "13", for example, allows pose 1 or 3.
	/// </summary>
	[Theory]
	[InlineData (1710, 1000, 11, 1034, "13", "1")]
	[InlineData (800, 1000, 11, 2505, "1", "2")]
	[InlineData (800, 1000, 11, 2605, "45", "5")]
	[InlineData (600, 1000, 11, 1034, "67", "34")]
	[InlineData (800, 1000, 11, 1034, "45", "5")]
	public void TheMascotRisesAndReactsOnceWithItsBubbleAndVoice (int score, int hiScore, int released, int releasedAll, string poses, string bubbles) {
		Start (score, hiScore, released, releasedAll);
		Play.Until (() => Play.Lines.Any (l => l.StartsWith ("sound voice")));
		// By the time the mascot speaks it must have risen to y -1.6, to three places.
		Assert.Equal (-1.6f, Play.Find ("ResultCharactor").transform.position.y, 3);
		Assert.Contains (Play.Flag ("ResultCharactor").ToString (), poses);
		int said = Play.Flag ("ResultFukidashi");
		Assert.Contains (said.ToString (), bubbles);
		// After 100 more frames there must still be only one voice line, and its number must equal
		// the bubble flag.
		Engine.Wait (100);
		Assert.Equal ("sound voice" + said, Assert.Single (Play.Lines, l => l.StartsWith ("sound voice")));
		// hiScore keeps the larger value, so it stays 1000 when the round scored 800.
		Assert.Equal (System.Math.Max (score, hiScore), PlayerPrefs.GetInt ("hiScore"));
	}

	[Fact]
	public void ShareSendsTheScoreWithAScreenshotAndTheNextTouchClosesTheOverlay () {
		Start (1710, 5000, 11, 1034);
		Play.Until (() => Play.Buttons () != "");
		Play.Press ("btnTwitter");
		// The share must carry the round's score followed by a link.
		Assert.Contains ("得点1710点https://", Play.Share ());
		Assert.Equal (1, Play.Flag ("TwitterScreen"));
		// No buttons are drawn while the overlay is up.
		Engine.Frame ();
		Assert.Equal ("", Play.Buttons ());
		Engine.Touch ();
		Assert.Equal (0, Play.Flag ("TwitterScreen"));
		Assert.Equal ("btnTwitter btnRestart btnReturn", Play.Buttons ());
	}

	[Theory]
	[InlineData ("btnRestart", "Game")]
	[InlineData ("btnReturn", "Title")]
	public void RestartAndTitleLoadTheirScenes (string button, string scene) {
		Start (1710, 5000, 11, 1034);
		Play.Until (() => Play.Buttons () != "");
		Play.Press (button);
		Play.UntilPrinted ("scene " + scene);
	}
}
