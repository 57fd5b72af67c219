using UnityEngine;
using Xunit;

// Sign-in and login: the Play Games stand-in has no signed-in player, so NetworkAccount falls
// back to its default account, never logs in to the server, and the game carries on offline. With a
// signed-in player (the plug-in's answer played by the test) it logs that account in to the server
// stand-in (StandInLogin.SignIn, TournamentTests.cs).
public class SignInTests : GameTest
{
	[Fact]
	public void ASignedInPlayerIsLoggedInWithItsStartingCoinsAndKeepsTheServersBalanceNextLaunch()
	{
		using (BladeServer.Server server = new BladeServer.Server())
		{
			StandInLogin.SignIn(server, "hunter");
			NetworkAccount account = NetworkAccount.Instance;
			Assert.Equal("A:hunter", account.StringAccountId);
			BladeServer.Account onServer = server.FindAccount("A:hunter");
			StandInLogin.Until(() => onServer.Balance == 1500);
			Assert.Single(onServer.CoinTransactions);

			// Coins spent elsewhere: the next launch finds the account and takes the server's balance.
			server.Inspect(() => onServer.Balance = 900);
			Relaunch();
			StandInLogin.SignIn(server, "hunter");
			StandInLogin.Until(() => GameStatus.Instance.CoinManager.Balance == 900);
			Assert.True(NetworkAccount.Instance.IsLoggedIn);
			Assert.Equal(900, onServer.Balance);
			Assert.Single(onServer.CoinTransactions);
		}
	}

	[Fact]
	public void WithNoSignedInPlayerTheGameCarriesOnOfflineUnderTheDefaultAccount()
	{
		NetworkAccount account = NetworkAccount.Instance;
		Assert.Null(account.IsAuthenticated);

		Frames(2);

		Assert.False(account.IsAuthenticated);
		Assert.False(account.IsLoggedIn);
		Assert.Equal("DefaultAccount", account.StringAccountId);

		// Coins still work, on the local balance kept for the default account.
		CoinManager coins = GameStatus.Instance.CoinManager;
		int start = coins.Balance;
		Assert.Equal(1500, start);
		coins.EarnCoins(100);
		coins.UseCoins(30);
		Frames(1);
		Assert.Equal(start + 70, coins.Balance);
		Assert.False(account.IsLoggedIn);

		// The next launch finds the same default account and its balance.
		Relaunch();
		account = NetworkAccount.Instance;
		Frames(2);
		Assert.Equal("DefaultAccount", account.StringAccountId);
		Assert.Equal(start + 70, GameStatus.Instance.CoinManager.Balance);
	}

	[Fact]
	public void OfflineALoginRetryIsDroppedAndSpendingBeyondTheBalanceIsRefused()
	{
		NetworkAccount account = NetworkAccount.Instance;
		Frames(2);

		// TournamentMenu's "Login" retry: not authenticated, so nothing starts and no answer comes.
		bool answered = false;
		account.LogIn(status => answered = true, false);
		Frames(30);
		Assert.False(answered);
		Assert.False(account.IsLoggedIn);

		// The local balance never goes below zero.
		CoinManager coins = GameStatus.Instance.CoinManager;
		int start = coins.Balance;
		coins.UseCoins(start + 1);
		Assert.Equal(start, coins.Balance);
	}
}
