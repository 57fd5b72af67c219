using UnityEngine;
using Xunit;

// Pass-to-play. The players take turns at each stand and at the bonus game; the game knows when
// the bonus game and the end have come, sorts the players for the winner screen, and saves nothing.
public class PassToPlayTests : GameTest
{
	[Fact]
	public void ThreePlayersTakeTurnsAndTheBestWins()
	{
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		int coins = game.CoinManager.Balance;

		// PassToPlayMenu's "3 players" button, then the adventure select screen's mode.
		OrganizerSpy organizer = new GameObject("MenuOrganizer").AddComponent<OrganizerSpy>();
		PassToPlayMenu menu = new GameObject("PassToPlayMenu").AddComponent<PassToPlayMenu>();
		menu.transform.parent = organizer.transform;
		Button three = new GameObject("3").AddComponent<Button>();
		three._messageData = "3";
		menu.StartCoroutine(menu.GoToAdventureSelect(three));
		for (int i = 0; i < 30; i++)
			EngineHost.RunFrame(1f / 30f);
		Assert.Equal("PassToPlayAdventureSelect", organizer.Menu);
		Assert.Equal(3, game.GetNumberPlayersPTP());
		game.SelectGameMode(GameMode.PassToPlay);
		game._selectedAdventure = AdventureID.USBeginners;
		Assert.Equal("a1t1", Hunt.StartTrek(0));
		Assert.Equal(coins, game.CoinManager.Balance);

		string[] shots = { "B-", "BBB", "B" };
		Player[] players = game.GetPlayersPTP();
		for (int stand = 0; stand < 5; stand++)
		{
			Assert.False(game.IsTimeForBonusPTP());
			for (int player = 0; player < 3; player++)
			{
				Assert.Same(players[player], game.Player);
				Hunt.PlayStand((StandID)stand, shots[player]);
				game.SwitchToNextPlayerPTP();
			}
		}
		Assert.True(game.IsTimeForBonusPTP());
		for (int player = 0; player < 3; player++)
		{
			Assert.False(game.IsPlayFinishedPTP());
			Hunt.FinishBonus(100);
			game.SwitchToNextPlayerPTP();
		}
		Assert.True(game.IsPlayFinishedPTP());

		Assert.Equal(new[] { players[1], players[2], players[0] }, game.GetPlayersSortedPTP());
		// Each player has his own streak: 200 to 500 for perfect stands 2 to 5.
		Assert.Equal(5 * 1080 + 1400 + 100, players[1].GetSelectedAdventureStats().GetScore());
		Assert.Equal("Player 2", players[1].Name);

		// Nothing of the match is kept: no trek data, no stars.
		Relaunch();
		Assert.False(SaveRepository.Instance.HasKey("Player_" + NetworkAccount.Instance.StringAccountId, "singleTrekAdventureStatsAdventureStatsNumTreks"));
		Assert.Equal(0, GameStatus.Instance.StarTracker.GetTrekStandStars(0, 0));
		Assert.False(GameStatus.Instance.Player.HasPreviousSingleTrek);
	}

	// The turn passes round and back to the first player; a new player count starts with the first.
	[Theory]
	[InlineData(2)]
	[InlineData(4)]
	public void TurnPassesRoundThePlayers(int count)
	{
		GameStatus game = GameStatus.Instance;
		game.SetNumberPlayersPTP(count);
		game.SelectGameMode(GameMode.PassToPlay);
		for (int turn = 1; turn <= count; turn++)
		{
			game.SwitchToNextPlayerPTP();
			Assert.Equal(turn % count, game.GetCurrentPlayerPTP());
			Assert.Same(game.GetPlayersPTP()[turn % count], game.Player);
		}
		game.SwitchToNextPlayerPTP();
		game.SetNumberPlayersPTP(count);
		Assert.Equal(0, game.GetCurrentPlayerPTP());
	}

	// Equal scores keep the players' order; the other players' names are not the account's.
	[Fact]
	public void TiesKeepThePlayersOrder()
	{
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		game.SetNumberPlayersPTP(3);
		game.SelectGameMode(GameMode.PassToPlay);
		game._selectedTrek = TrekID.Keyser;
		Player[] players = game.GetPlayersPTP();
		game.SwitchToNextPlayerPTP();
		Hunt.PlayStand(StandID.Stand1, "B");
		game.SwitchToNextPlayerPTP();
		Hunt.PlayStand(StandID.Stand1, "B");
		Assert.Equal(new[] { players[1], players[2], players[0] }, game.GetPlayersSortedPTP());

		players[2].Name = "Hunter";
		Assert.Equal("Player 3", players[2].Name);
	}
}
