/*
 * Plays the Game scene frame by frame and checks the countdown, the drop timing, the player's
 * movement and its slowdown while carrying cats, release scoring on the popup and the eight-place
 * counter, the basin penalty, the level banners and game over. The helpers spawn prefabs from
 * Resources at chosen points, then wait on printed lines or on GameControl's mode. Every timing
 * asserted is the number of Engine.Frame calls that Play.Until returns. Score and miss count are
 * written straight into GameControl so later states are reached quickly.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// These are looked up on each use because every test loads a fresh scene.
	/// </summary>
	private static GameControl Control { get { return Play.Get<GameControl> ("GameControl"); } }
	private static Player Player { get { return Play.Get<Player> ("Player"); } }

	/// <summary>
	/// Resources.Load returns null when no prefab is registered under this name.
	/// </summary>
	private static void Drop (string prefab, float x, float y, int count = 1) {
		for (int i = 0; i < count; i++) {
			Object.Instantiate (Resources.Load (prefab, typeof (GameObject)), new Vector3 (x, y, 0f), Quaternion.identity);
		}
	}

	// n cats dropped onto the idle player during the countdown, all caught at once.
	private static void Catch (int n) {
		// Only lines printed after this point count, so an earlier catch sound cannot end the
		// wait.
		int before = Play.Lines.Count;
		Drop ("Neko1", Player.transform.position.x, -1.5f, n);
		Play.Until (() => Play.Lines.Skip (before).Any (l => l.StartsWith ("sound catch")));
	}

	private static void UntilPlay () {
		Play.Until (() => Control.gameMode == "GAME");
	}

	// Frames until a falling object appears at the top, where drops start.
	private static int UntilDrop () {
		// The 3.999 bound allows for float error at the drop height of 4. Called twice in a row,
		// the second call returns the gap in frames between two drops.
		return Play.Until (() => Play.Objects ().Any (o => o.name.EndsWith ("(Clone)") && o.y >= 3.999f));
	}

	[Fact]
	public void CountdownCuesThenMusicAndPlay () {
		Play.Start ("Game");
		Play.UntilPrinted ("sound start3");
		Assert.Equal (5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		Assert.Equal (3, Play.Flag ("Number"));
		// Each cue comes 40 frames after the one before. The Number flag goes 3, 2, 1, then 999,
		// and the music comes 50 frames later.
		Assert.Equal (40, Play.UntilPrinted ("sound start2"));
		Assert.Equal (2, Play.Flag ("Number"));
		Assert.Equal (40, Play.UntilPrinted ("sound start1"));
		Assert.Equal (1, Play.Flag ("Number"));
		Assert.Equal (40, Play.UntilPrinted ("sound start0"));
		Assert.Equal (999, Play.Flag ("Number"));
		Assert.Equal ("STAY", Control.gameMode);
		Assert.Equal (50, Play.UntilPrinted ("sound bgm"));
		Assert.Equal (0.2f, Play.Get<AudioSource> ("GameControl").volume);
		Assert.Null (Play.Find ("Number"));
		Assert.Equal ("GAME", Control.gameMode);
	}

	[Fact]
	public void CatsDropEvery41StepsAndOneMissedCostsAMiss () {
		Play.Start ("Game");
		// The player is held to the right, so the first cat, which must drop at x 0, falls past
		// it.
		Engine.Axis (1f);
		UntilPlay ();
		UntilDrop ();
		GameObject first = Play.Find ("Neko1(Clone)");
		Assert.Equal (0f, first.transform.position.x);
		// The second UntilDrop counts frames from the first drop to the next one.
		Assert.Equal (41, UntilDrop ());
		Play.Until (() => Play.Flag ("MissCount") == 9);
		// A destroyed GameObject converts to false, so this checks that the missed cat is gone.
		Assert.False (first);
		Assert.Contains ("sound soundNekoMiss", Play.Lines);
		Assert.Contains (("MissImg(Clone)", 0f, -2.6f), Play.Objects ());
	}

	[Fact]
	public void PlayerMovesIsHeldNearTheEdgesAndCatchingSlowsIt () {
		Play.Start ("Game");
		Engine.Axis (1f);
		// After 60 frames of full axis the player must sit between 1.1 and 1.16, and tilt alone
		// must move it to the mirrored range.
		Engine.Wait (60);
		Assert.InRange (Player.transform.position.x, 1.1f, 1.16f);
		Engine.Axis (0f);
		Engine.Tilt (-1f);
		Engine.Wait (60);
		Assert.InRange (Player.transform.position.x, -1.16f, -1.1f);
		Engine.Tilt (0f);
		// This is the highest y over 30 frames with nothing held, compared later with the same
		// measure while one cat is held.
		float free = Enumerable.Range (0, 30).Max (i => { Engine.Frame (); return Player.transform.position.y; });
		Catch (1);
		Assert.NotNull (Play.Find ("NekoGetImg1(Clone)"));
		Assert.False (Play.Find ("Neko1(Clone)"));
		Engine.Wait (30);
		float laden = Enumerable.Range (0, 30).Max (i => { Engine.Frame (); return Player.transform.position.y; });
		Assert.True (laden < free);
		float x = Player.transform.position.x;
		Engine.Axis (1f);
		Engine.Frame ();
		// With one cat held, one frame at axis 1 must move the player 0.045 to four places.
		Assert.Equal (0.045f, Player.transform.position.x - x, 4);
	}

	[Fact]
	public void CatBelowTheCatchLineIsNotCaught () {
		Play.Start ("Game");
		Engine.Frame ();
		Drop ("Neko1", 0f, -2.2f);
		Engine.Wait (5);
		Assert.DoesNotContain (Play.Lines, l => l.StartsWith ("sound catch"));
		Assert.Null (Play.Find ("NekoGetImg1(Clone)"));
	}

	[Fact]
	public void ReleaseScoresShowsThePopupAndTheCounterAndTheCatsDriftAway () {
		Play.Start ("Game");
		Catch (1);
		GameObject held = Play.Find ("NekoGetImg1(Clone)");
		// A jump releases the one held cat for 10 points and one release.
		Engine.Jump ();
		Assert.Equal (10, Control.score);
		Assert.Equal (1, Control.nekoReleaseCount);
		// Places run from highest to lowest; 999 and 9999 are the flags expected ahead of the
		// score's own digits.
		Assert.Equal ("999 999 9999 1 0", Play.Digits ("Score", 5));
		Engine.Frame ();
		// The counter shows the new score one frame after the release.
		Assert.Equal ("999 999 999 999 999 999 1 0", Play.Digits ("ScoreCount", 8));
		Assert.NotEqual (0, held.GetComponent<Animator> ().GetInteger ("flagNum"));
		// The held cat's image must be destroyed within 40 frames.
		Play.Until (() => !held, 40);
		Assert.Contains ("sound soundNeko", Play.Lines);
	}

	/// <summary>
	/// Each expected score is 10 n² plus a bonus. For example, 11 cats give 1210 + 500 = 1710, 13
	/// give 1690 + 1000 = 2690, and 21 give 4410 + 5000 = 9410, while 5 and 10 add nothing. The
	/// popup puts 9999 ahead of scores under 10000.
	/// </summary>
	[Theory]
	[InlineData (5, 250, "999 9999 2 5 0")]
	[InlineData (10, 1000, "9999 1 0 0 0")]
	[InlineData (11, 1710, "9999 1 7 1 0")]
	[InlineData (12, 1940, "9999 1 9 4 0")]
	[InlineData (13, 2690, "9999 2 6 9 0")]
	[InlineData (15, 3250, "9999 3 2 5 0")]
	[InlineData (16, 4560, "9999 4 5 6 0")]
	[InlineData (20, 6000, "9999 6 0 0 0")]
	[InlineData (21, 9410, "9999 9 4 1 0")]
	[InlineData (23, 10290, "1 0 2 9 0")]
	public void TouchReleaseScoresTenNSquaredPlusTheBandBonusOnThePopup (int cats, int score, string popup) {
		Play.Start ("Game");
		Catch (cats);
		Engine.Touch ();
		Assert.Equal (score, Control.score);
		Assert.Equal (popup, Play.Digits ("Score", 5));
	}

	[Theory]
	[InlineData (0, "999 999 999 999 999 999 999 0")]
	[InlineData (120345, "999 999 1 2 0 3 4 5")]
	[InlineData (10000000, "1 0 0 0 0 0 0 0")]
	[InlineData (100000000, "9 9 9 9 9 9 9 9")]
	public void CounterBlanksLeadingPlacesAndShowsInnerZeros (int score, string digits) {
		Play.Start ("Game");
		Engine.Frame ();
		// The score is set after one frame and read back on the next. 100000000 needs nine places,
		// so the eight-place counter must show all 9s.
		Control.score = score;
		Engine.Frame ();
		Assert.Equal (digits, Play.Digits ("ScoreCount", 8));
	}

	[Fact]
	public void BasinDropsTheHeldCatsAndStopsThePlayerFor71Steps () {
		Play.Start ("Game");
		Catch (2);
		// The held image is taken before the basin lands so that its destruction can be checked.
		GameObject held = Play.Find ("NekoGetImg1(Clone)");
		Drop ("Tarai", Player.transform.position.x, -1.5f);
		Play.UntilPrinted ("sound miss1");
		Assert.Equal (Color.red, Play.Get<SpriteRenderer> ("PlayerImg").color);
		Assert.Equal (1, Play.Flag ("PlayerImg"));
		Engine.Axis (1f);
		float x = Player.transform.position.x;
		// With the axis held, the player's mode must return to GAME 71 frames after the miss
		// sound, without moving.
		Assert.Equal (71, Play.Until (() => Player.gameMode == "GAME"));
		Assert.Equal (x, Player.transform.position.x);
		Assert.False (held);
		Assert.Equal (Color.white, Play.Get<SpriteRenderer> ("PlayerImg").color);
		Assert.Equal (0, Play.Flag ("PlayerImg"));
		Engine.Frame ();
		Assert.True (Player.transform.position.x > x);
		Engine.Jump ();
		// After the basin no cats are held, so the jump adds no score.
		Assert.Equal (0, Control.score);
	}

	[Fact]
	public void LevelsAt2000_5000_10000_15000ShowTheBannerChangeThePatternAndLevel5DropsEvery31Steps () {
		Play.Start ("Game");
		Engine.Axis (1f);
		UntilPlay ();
		// A high miss count stops the game from ending during the many frames of drops.
		Control.missCount = 99;
		Control.score = 2000;
		Play.Until (() => Play.Flag ("LevelNeko") == 2);
		// Banner 2 must last 100 frames before clearing, and a Neko3 clone must exist by then.
		Assert.Equal (100, Play.Until (() => Play.Flag ("LevelNeko") == 0));
		Assert.NotNull (Play.Find ("Neko3(Clone)"));
		Control.score = 5000;
		Play.Until (() => Play.Flag ("LevelNeko") == 3);
		Control.score = 10000;
		Play.Until (() => Play.Flag ("LevelNeko") == 4);
		Control.score = 15000;
		Play.Until (() => Play.Flag ("LevelNeko") == 5);
		// The first call waits for a drop, so the second measures the gap, which is 31 frames at
		// level 5.
		UntilDrop ();
		Assert.Equal (31, UntilDrop ());
	}

	[Fact]
	public void AReleaseThatSkipsABandStillShowsItsBannerAndTheLaterLevels () {
		Play.Start ("Game");
		// This jump takes the score from 0 to 9410, past both 2000 and 5000, yet banner 3 must
		// still appear. The second release must pass 10000 and 15000 and still reach banner 5.
		Catch (21);
		Engine.Jump ();
		Assert.Equal (9410, Control.score);
		UntilPlay ();
		Control.missCount = 99;
		Play.Until (() => Play.Flag ("LevelNeko") == 3);
		Catch (21);
		Engine.Touch ();
		Assert.True (Control.score > 15000);
		Play.Until (() => Play.Flag ("LevelNeko") == 5);
		UntilDrop ();
		Assert.Equal (31, UntilDrop ());
	}

	[Fact]
	public void GameOverSavesTheRoundAndLoadsResultOnceTheCoverCloses () {
		Play.Start ("Game");
		// This is set after Play.Start clears PlayerPrefs, and the round's one release must raise
		// it to 41.
		PlayerPrefs.SetInt ("releaseCount", 40);
		Catch (1);
		Engine.Jump ();
		Engine.Axis (1f);
		UntilPlay ();
		// One miss is left, so the next cat that falls past the player ends the game.
		Control.missCount = 1;
		Play.UntilPrinted ("sound gameover");
		Assert.Equal (0, Play.Flag ("MissCount"));
		Assert.Equal (10, PlayerPrefs.GetInt ("tempScore"));
		Assert.Equal (1, PlayerPrefs.GetInt ("tempReleaseCount"));
		Assert.Equal (41, PlayerPrefs.GetInt ("releaseCount"));
		GameObject cover = Play.Find ("ChangeSceneScreen");
		Play.UntilPrinted ("scene Result");
		// The cover's local x, which is 5 when a scene starts, must be 0 once Result loads.
		Assert.Equal (0f, cover.transform.localPosition.x);
	}
}
