using UnityEngine;
using Xunit;

// Local leaderboards and the hunter hero. ScoreTracker keeps the five best finished treks of
// each adventure (shown by ClassicLeaderboard) and the best score of every stand (the hunter hero shown
// on the get-ready screen), and saves them.
public class LeaderboardTests : GameTest
{
	static UILabel[] Labels()
	{
		UILabel[] labels = new UILabel[5];
		for (int i = 0; i < 5; i++)
			labels[i] = new GameObject("Label" + i).AddComponent<UILabel>();
		return labels;
	}

	static ClassicLeaderboard Leaderboard(AdventureID adventure)
	{
		ClassicLeaderboard board = new GameObject("Leaderboard").AddComponent<ClassicLeaderboard>();
		board._playerNames = Labels();
		board._scores = Labels();
		board._trekLocationLabels = Labels();
		board._powerUpNameSprites = new UISprite[5];
		for (int i = 0; i < 5; i++)
			board._powerUpNameSprites[i] = new GameObject("PowerUp" + i).AddComponent<UISprite>();
		board.SetupLeaderboard(adventure);
		return board;
	}

	static void ReportTrek(TrekID trek, string name, int score, PowerUpID?[] powerUps = null)
	{
		GameStatus.Instance._selectedTrek = trek;
		GameStatus.Instance.ScoreTracker.ReportTrek(name, score, powerUps);
	}

	[Fact]
	public void LeaderboardShowsTheFiveBestTreksOfTheAdventure()
	{
		GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		ReportTrek(TrekID.Keyser, "Ann", 3000, new PowerUpID?[] { PowerUpID.BigBuckCall });
		ReportTrek(TrekID.Riggins, "Bob", 4000);
		ReportTrek(TrekID.Portales, "Cid", 3000);
		ReportTrek(TrekID.Whitehorse, "Dan", 9000);
		ReportTrek(TrekID.Keyser, "Eve", 1000);
		ReportTrek(TrekID.Riggins, "Fay", 2000);
		ReportTrek(TrekID.Keyser, "Gus", 500);

		Relaunch();
		ClassicLeaderboard board = Leaderboard(AdventureID.USBeginners);
		// Equal scores: the newer one first; Dan's trek is in another adventure; Gus is sixth.
		Assert.Equal(new[] { "Bob", "Cid", "Ann", "Fay", "Eve" }, System.Array.ConvertAll(board._playerNames, l => l.text));
		Assert.Equal(new[] { "4000", "3000", "3000", "2000", "1000" }, System.Array.ConvertAll(board._scores, l => l.text));
		Assert.StartsWith("Sheep", board._trekLocationLabels[0].text);
		Assert.Equal("PowerUpBigBuckCallSmall", board._powerUpNameSprites[2].spriteName);
		Assert.True(board._powerUpNameSprites[2].gameObject.activeSelf);
		Assert.False(board._powerUpNameSprites[0].gameObject.activeSelf);
	}

	// Every stand version starts with Pappy's 1000; equalling the record takes it; the record is kept per
	// trek, stand and version, read back on the next launch, and cleared by a reset of progress.
	[Fact]
	public void HunterHeroIsTheBestOfEachStand()
	{
		GameStatus game = GameStatus.Instance;
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedTrek = TrekID.Riggins;
		game._selectedStand = StandID.Stand4;
		game._selectedVersion = VersionID.Version2;
		Assert.False(game.ScoreTracker.IsHunterHero("Ann", 999));
		Assert.True(game.ScoreTracker.IsHunterHero("Bob", 1000));
		Assert.True(game.ScoreTracker.IsHunterHero("Cid", 1200));
		Assert.False(game.ScoreTracker.IsHunterHero("Dan", 1100));

		Relaunch();
		game = GameStatus.Instance;
		game._selectedTrek = TrekID.Riggins;
		game._selectedStand = StandID.Stand4;
		game._selectedVersion = VersionID.Version2;
		game.ScoreTracker.GetCurrentHunterHero(hero => Assert.Equal(("Cid", 1200), (hero._name, hero._score)));
		game._selectedVersion = VersionID.Version3;
		game.ScoreTracker.GetCurrentHunterHero(hero => Assert.Equal(("Pappy", 1000), (hero._name, hero._score)));

		game.ScoreTracker.Reset();
		game._selectedVersion = VersionID.Version2;
		game.ScoreTracker.GetCurrentHunterHero(hero => Assert.Equal("Pappy", hero._name));
	}

	// Tournament and challenge rounds make no records; signed out, records are kept for the session
	// only; an unfinished trek isn't reported.
	[Theory]
	[InlineData(GameMode.Tournament, true)]
	[InlineData(GameMode.AsyncChallenge, true)]
	[InlineData(GameMode.AsyncReplay, true)]
	[InlineData(GameMode.SingleTrek, false)]
	public void RecordsAreNotMadeOrNotSaved(GameMode mode, bool signedIn)
	{
		GameStatus game = GameStatus.Instance;
		game.SelectGameMode(mode);
		game.SignedIn = signedIn;
		game._selectedStand = StandID.Stand1;
		game._selectedVersion = VersionID.Version1;
		ReportTrek(TrekID.Keyser, "Ann", 5000);
		Assert.Equal(mode == GameMode.SingleTrek, game.ScoreTracker.IsHunterHero("Ann", 5000));
		game.ScoreTracker.ReportAdventure("Ann", 5000, new PowerUpID?[3]);
		if (mode == GameMode.SingleTrek)
		{
			Hunt.PlayStand(StandID.Stand2, "B");
			game.ScoreTracker.ReportTrekScores();
			game.ScoreTracker.GetSingleTrekHighScoresForAdventure(AdventureID.USBeginners, board => Assert.Single(board));
		}

		Relaunch();
		game = GameStatus.Instance;
		game._selectedTrek = TrekID.Keyser;
		game._selectedStand = StandID.Stand1;
		game._selectedVersion = VersionID.Version1;
		game.ScoreTracker.GetCurrentHunterHero(hero => Assert.Equal("Pappy", hero._name));
		game.ScoreTracker.GetSingleTrekHighScoresForAdventure(AdventureID.USBeginners, board => Assert.Empty(board));
		game.ScoreTracker.GetAdventureHighScores(AdventureID.USBeginners, board => Assert.Empty(board));
	}
}
