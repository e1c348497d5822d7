// Stand-in for the Android plug-in's Play Games services, a sign-in service and a game's server
// that can't be had here: signing in succeeds at once, and the leaderboards keep each board's
// best score in memory for the run. Each call prints a `play-games` line.
using System.Collections.Generic;
using UnityEngine;

public static class PlayGames {
	private static readonly Dictionary<string, long> best = new Dictionary<string, long> ();

	public static GPConnectionState State { get; private set; } = GPConnectionState.STATE_DISCONNECTED;

	public static void Connect () {
		State = GPConnectionState.STATE_CONNECTED;
		Engine.Print ("play-games signed in");
	}

	public static void Disconnect () {
		State = GPConnectionState.STATE_DISCONNECTED;
		Engine.Print ("play-games signed out");
	}

	// A score sent before sign-in is not kept.
	public static void SubmitScore (string leaderboardId, long score) {
		if (State != GPConnectionState.STATE_CONNECTED) {
			Engine.Print ("play-games score " + score + " to " + leaderboardId + " not kept: not signed in");
			return;
		}
		if (!best.TryGetValue (leaderboardId, out long kept) || score > kept) {
			best[leaderboardId] = score;
		}
		Engine.Print ("play-games score " + score + " to " + leaderboardId + ", best " + best[leaderboardId]);
	}

	public static void ShowLeaderboards () {
		List<string> boards = new List<string> ();
		foreach (KeyValuePair<string, long> board in best) {
			boards.Add (board.Key + " " + board.Value);
		}
		Engine.Print ("play-games leaderboards: " + (boards.Count == 0 ? "no scores" : string.Join (", ", boards)));
	}
}
