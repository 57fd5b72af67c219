using UnityEngine;
using Xunit;

// A three-trek adventure. Three treks of five stands and a bonus game each make one adventure
// score (the perfect-stand streak runs across the treks), which the last bonus game's end puts on the
// adventure's top-5 board.
public class ThreeTrekTests : GameTest
{
	static readonly PowerUpID?[] NoPowerUp = new PowerUpID?[3];

	[Fact]
	public void ThreeTreksMakeOneAdventureScoreOnTheBoard()
	{
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		game.Player.Name = "Ann";
		game.SelectGameMode(GameMode.ThreeTrek);
		game._selectedAdventure = AdventureID.USBeginners;
		Assert.Equal("a1t1", Hunt.StartTrek(0));
		game.Player.HasPreviousThreeTrek = true;

		string[] stands = { "BBB", "B", "B", "B", "BBB" };
		int bonus = 0;
		for (int trek = 0; trek < 3; trek++)
		{
			Assert.False(game.Player.GetSelectedAdventureStatus().IsFinished());
			for (int stand = 0; stand < 5; stand++)
				Hunt.PlayStand((StandID)stand, stands[stand]);
			// The trek's bonus game ends: on to the next trek, or the adventure is over and goes to
			// the board.
			BonusGameState round = StartBonus();
			round.EndBonusGame();
			bonus = round._stats.GetScoreTotal();
		}

		AdventureStats stats = game.Player.GetSelectedAdventureStats();
		Assert.True(game.Player.GetSelectedAdventureStatus().IsFinished());
		Assert.False(game.Player.HasPreviousThreeTrek);
		// Trek 1: 1080 + 3 x 230 + 1080; treks 2 and 3 open with a streak of 2 (+200).
		Assert.Equal(2850 + bonus, stats.GetTrekStats(TrekID.Keyser).Score);
		Assert.Equal(2850 * 3 + 2 * 200 + 3 * bonus, stats.GetScore());
		Assert.Equal(2, stats.LongestStreak);
		Assert.Equal(6, stats.PerfectSites);
		Assert.Equal(1, game.ScoreTracker.GetAdventureScoreRank());
		Relaunch();
		GameStatus.Instance.ScoreTracker.GetAdventureHighScores(AdventureID.USBeginners, scores =>
		{
			ScoreTracker.HighScoreStats entry = Assert.Single(scores);
			Assert.Equal("Ann", entry._name);
			Assert.Equal(stats.GetScore(), entry._score);
		});
	}

	// A bonus game's scene as BonusGameState needs it (the cameras under an animated rig, the
	// shooter, the score screen), started.
	static BonusGameState StartBonus()
	{
		GameObject root = new GameObject("BonusGame");
		root.AddComponent<Animation>();
		new GameObject("Shooter").AddComponent<Shooter>().transform.parent = root.transform;
		BonusGameState bonus = root.AddComponent<BonusGameState>();
		SceneData.Fill(bonus, root.transform);
		// The score screen's texts are localised, the header and accuracy with three keys.
		foreach (TextAnimator text in bonus._scoreScreen.GetComponentsInChildren<TextAnimator>(true))
			text.gameObject.AddComponent<SetLanguageUILabel>()._keys = new string[3];
		EngineHost.RunFrame(1f / 30f);
		return bonus;
	}

	// Five best kept, highest first; a new score equal to an old one ranks above it; the power-ups and
	// the order are read back on the next launch.
	[Fact]
	public void BoardKeepsTheFiveBestInOrder()
	{
		GameStatus game = GameStatus.Instance;
		game.SelectGameMode(GameMode.ThreeTrek);
		game._selectedAdventure = AdventureID.BigSky;
		int[] scores = { 300, 500, 100, 500, 400, 200 };
		for (int i = 0; i < scores.Length; i++)
			game.ScoreTracker.ReportAdventure("ABCDEF"[i].ToString(), scores[i], i == 1 ? new PowerUpID?[] { PowerUpID.BigBuckCall, null, null } : NoPowerUp);
		game.Player.Name = "C";
		Assert.Equal(0, game.ScoreTracker.GetAdventureScoreRank());

		Relaunch();
		GameStatus.Instance.ScoreTracker.GetAdventureHighScores(AdventureID.BigSky, board =>
		{
			Assert.Equal(new[] { "D", "B", "E", "A", "F" }, board.ConvertAll(s => s._name));
			Assert.Equal(new[] { 500, 500, 400, 300, 200 }, board.ConvertAll(s => s._score));
			Assert.Equal(new PowerUpID?[] { PowerUpID.BigBuckCall, null, null }, board[1]._powerUps);
		});
		GameStatus.Instance.ScoreTracker.GetAdventureHighScores(AdventureID.USBeginners, board => Assert.Empty(board));
	}

	// Only a finished three-trek adventure is reported; tournament and challenge rounds never are.
	[Theory]
	[InlineData(GameMode.ThreeTrek)]
	[InlineData(GameMode.SingleTrek)]
	[InlineData(GameMode.Tournament)]
	[InlineData(GameMode.AsyncChallenge)]
	[InlineData(GameMode.AsyncReplay)]
	public void OnlyFinishedThreeTrekAdventuresAreReported(GameMode mode)
	{
		GameStatus game = GameStatus.Instance;
		game.SelectGameMode(mode);
		game._selectedAdventure = AdventureID.USBeginners;
		if (mode == GameMode.ThreeTrek || mode == GameMode.SingleTrek)
		{
			game._selectedTrek = TrekID.Keyser;
			Hunt.PlayStand(StandID.Stand1, "BBB");
			Hunt.FinishBonus(100);
			game.ScoreTracker.ReportAdventureScores();
		}
		else
			game.ScoreTracker.ReportAdventure("Ann", 1000, NoPowerUp);
		game.ScoreTracker.GetAdventureHighScores(AdventureID.USBeginners, board => Assert.Empty(board));
	}
}
