using UnityEngine;

/// <summary>
/// Play Games for the title and result screens, on the object ControllerGameService: signs in,
/// shows the leaderboards, and sends the high score and the count of all cats ever released to
/// their boards.
/// </summary>
public class PlayServiceExample : MonoBehaviour {
	private const string LEADERBOARD_HI_SCORE = "hiScore";
	private const string LEADERBOARD_NEKO = "releaseCount";

	public void ConncetButtonPress () {
		if (PlayGames.State != GPConnectionState.STATE_CONNECTED) {
			PlayGames.Connect ();
		}
	}

	public void showLeaderBoardsUI () {
		PlayGames.ShowLeaderboards ();
	}

	public void submitHiScore (int score) {
		PlayGames.SubmitScore (LEADERBOARD_HI_SCORE, score);
	}

	public void submitNekoScore (int releaseCount) {
		PlayGames.SubmitScore (LEADERBOARD_NEKO, releaseCount);
	}
}
