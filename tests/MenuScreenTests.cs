/*
 * Covers the Tutorial, Setting and Information scenes. Each test presses GUI buttons by style name
 * or clicks objects at their world position, then reads animator flags, saved PlayerPrefs strings
 * and printed lines. Each test starts its scene fresh through Play.Start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuScreenTests {
	/// <summary>
	/// A flag of 1 marks the chosen option among Setting buttons 1 to 4, so "1 0 1 0" means red and
	/// "on".
	/// </summary>
	private static string Marks () {
		return string.Join (" ", Enumerable.Range (1, 4).Select (i => Play.Flag ("SettingBtn" + i)));
	}

	private static void ClickOn (string name) {
		Play.ClickAt (Play.Find (name).transform.position);
	}

	[Fact]
	public void TutorialPagesThroughFourPagesWrappingBothWaysAndReturnsToTitle () {
		Play.Start ("Tutorial");
		Play.Until (() => Play.Buttons () != "");
		Assert.Equal (5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		Assert.Equal (1, Play.Flag ("TutorialImg"));
		string pages = "";
		// From page 1, four Next presses must give 2, 3, 4 and then wrap to 1, and Before must
		// then wrap to 4 and go on to 3.
		for (int i = 0; i < 4; i++) {
			Play.Press ("btnNext");
			pages += Play.Flag ("TutorialImg");
		}
		Play.Press ("btnBefore");
		pages += Play.Flag ("TutorialImg");
		Play.Press ("btnBefore");
		pages += Play.Flag ("TutorialImg");
		Assert.Equal ("234143", pages);
		Play.Press ("btnReturn");
		Play.UntilPrinted ("scene Title");
	}

	[Fact]
	public void SettingButtonsSaveAndMarkTheirChoiceAndReturnLoadsClock () {
		Play.Start ("Setting");
		Play.Until (() => Play.Buttons () != "");
		// With no saved strings, the first choice of each pair is marked.
		Assert.Equal ("1 0 1 0", Marks ());
		ClickOn ("SettingBtn2");
		Assert.Equal ("green", PlayerPrefs.GetString ("clockColor"));
		Assert.Equal ("0 1 1 0", Marks ());
		ClickOn ("SettingBtn4");
		Assert.Equal ("off", PlayerPrefs.GetString ("clockNekoView"));
		Assert.Equal ("0 1 0 1", Marks ());
		ClickOn ("SettingBtn1");
		Assert.Equal ("red", PlayerPrefs.GetString ("clockColor"));
		ClickOn ("SettingBtn3");
		Assert.Equal ("on", PlayerPrefs.GetString ("clockNekoView"));
		Assert.Equal ("1 0 1 0", Marks ());
		Assert.Equal (4, Play.Lines.Count (l => l == "sound btnSE"));
		// A click at pixel (20, 20) must play no sound and change no mark.
		Engine.Click (20f, 20f);
		Assert.Equal (4, Play.Lines.Count (l => l == "sound btnSE"));
		Assert.Equal ("1 0 1 0", Marks ());
		Play.Press ("btnReturn");
		Play.UntilPrinted ("scene Clock");
	}

	[Fact]
	public void SettingMarksTheSavedChoiceOnEntry () {
		Play.Start ("Setting");
		// These are set after Play.Start clears PlayerPrefs, so the marks after one frame reflect
		// them.
		PlayerPrefs.SetString ("clockColor", "green");
		PlayerPrefs.SetString ("clockNekoView", "off");
		Engine.Frame ();
		Assert.Equal ("0 1 0 1", Marks ());
	}

	[Fact]
	public void InformationSpeaksOnceOpensTheLicencePageAndReturnsToTitle () {
		Play.Start ("Information");
		Play.UntilPrinted ("sound Voice");
		Assert.Equal (5f, Play.Find ("ChangeSceneScreen").transform.localPosition.x);
		Engine.Click (20f, 20f);
		Assert.DoesNotContain (Play.Lines, l => l.StartsWith ("url "));
		ClickOn ("InformationBtn");
		// There must be exactly one url line, and it ends in the licence page path.
		Assert.Single (Play.Lines, l => l.StartsWith ("url http") && l.EndsWith ("/download/license.html"));
		Engine.Wait (300);
		// Even after 300 more frames there must still be only one Voice line.
		Assert.Single (Play.Lines, l => l == "sound Voice");
		Play.Press ("btnReturn");
		Play.UntilPrinted ("scene Title");
	}
}
