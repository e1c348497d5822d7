/*
 * Drives the Clock scene through Play and Engine. Each test seeds the release count and cat-figure
 * setting, runs frames, and then checks the digit animator flags, the cat-figure objects, the
 * printed sound, share and scene lines, and the GUI buttons drawn. The tests share Play's static
 * line log and the loaded scene, so they run one after another.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ClockTests {
	/// <summary>
	/// Play.Start clears PlayerPrefs, so these keys are set after it and before the first
	/// Engine.Frame.
	/// </summary>
	private static void Start (int releaseCount = 0, string nekoView = "") {
		Play.Start ("Clock");
		PlayerPrefs.SetInt ("releaseCount", releaseCount);
		PlayerPrefs.SetString ("clockNekoView", nekoView);
	}

	[Theory]
	[InlineData ("green", 0f, 1f, 1f)]
	[InlineData ("", 1f, 0.2941176f, 0f)]
	public void ClockShowsTheTimeOfNowInTheSettingsColour (string colour, float r, float g, float b) {
		Start ();
		PlayerPrefs.SetString ("clockColor", colour);
		// The clock may tick during the frame, so the digits only have to match the time read just
		// before or just after it.
		DateTime before = DateTime.Now;
		Engine.Frame ();
		DateTime after = DateTime.Now;
		// The digits are read as hour tens, hour units, minute tens, minute units, then ClockStr,
		// which must show the second's parity; at 09:41:37 the expected string is "0 9 4 1 1".
		string shown = string.Join (" ", new[] { "ClockStr1", "ClockStr2", "ClockStr3", "ClockStr4", "ClockStr" }.Select (Play.Flag));
		Assert.Contains (shown, new[] { before, after }.Select (t => t.Hour / 10 + " " + t.Hour % 10 + " " + t.Minute / 10 + " " + t.Minute % 10 + " " + t.Second % 2));
		foreach (string digit in new[] { "ClockStr", "ClockStr1", "ClockStr2", "ClockStr3", "ClockStr4" }) {
			Assert.Equal (new Color (r, g, b, 1f), Play.Get<SpriteRenderer> (digit).color);
		}
	}

	/// <summary>
	/// The expected count is the release count in whole hundreds, so 2500 gives 25 and 100 gives 1,
	/// and "off" gives none.
	/// </summary>
	[Theory]
	[InlineData (0, "", 0)]
	[InlineData (100, "", 1)]
	[InlineData (2500, "", 25)]
	[InlineData (2500, "off", 0)]
	public void CatFiguresAppearOneEachHundredReleasedUnlessHidden (int releaseCount, string nekoView, int figures) {
		Start (releaseCount, nekoView);
		Engine.Frame ();
		Assert.Equal (figures, Play.Objects ().Count (o => o.name.StartsWith ("nekoClock0")));
	}

	[Fact]
	public void ShareSendsTheTimeWithAScreenshotAndTheNextTouchClosesTheOverlay () {
		Start ();
		// The wait lasts until a GUI button line is drawn, so that Press can find the button's
		// rectangle in Engine.Show.
		Play.Until (() => Play.Buttons () != "");
		DateTime before = DateTime.Now;
		Play.Press ("btnTwitter");
		DateTime after = DateTime.Now;
		string share = Play.Share ();
		// The share must contain the two-digit hour and minute around the fixed characters for one
		// of the two times that bracket the press.
		Assert.Contains (new[] { before, after }, t => share.Contains (t.ToString ("HH") + "時" + t.ToString ("mm") + "分"));
		Assert.Equal (1, Play.Flag ("TwitterScreen"));
		// Any touch closes the overlay, and the three buttons come back in draw order.
		Engine.Touch ();
		Assert.Equal (0, Play.Flag ("TwitterScreen"));
		Assert.Equal ("btnTwitter btnSetting btnReturn", Play.Buttons ());
	}

	[Theory]
	[InlineData ("btnSetting", "Setting")]
	[InlineData ("btnReturn", "Title")]
	public void SettingAndReturnLoadTheirScenes (string button, string scene) {
		Start ();
		Play.Until (() => Play.Buttons () != "");
		Play.Press (button);
		Play.UntilPrinted ("scene " + scene);
	}

	[Fact]
	public void TappingACatFigurePlaysACatSoundAndTheCharacterAVoice () {
		Start (100);
		Play.Until (() => Play.Buttons () != "");
		int before = Play.Lines.Count;
		// Pixel (20, 20) is world point (-1.775, 3.17) by ClickAt's mapping, and a click there
		// must print nothing.
		Engine.Click (20f, 20f);
		Engine.Frame ();
		Assert.Equal (before, Play.Lines.Count);
		Play.ClickAt (Play.Find ("nekoClock01(Clone)").transform.position);
		Engine.Frame ();
		// The figure tap must add exactly one line, and it must be one of these three sounds.
		Assert.Contains (Assert.Single (Play.Lines.Skip (before)), new[] { "sound nekoSE2", "sound nekoSE3", "sound btnSE" });
		Play.ClickAt (Play.Find ("ClockCharactor").transform.position);
		Engine.Frame ();
		// The character tap must end the log with one of voice1 to voice15.
		Assert.Contains (Play.Lines.Last (), Enumerable.Range (1, 15).Select (n => "sound voice" + n));
	}
}
