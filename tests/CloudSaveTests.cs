using System;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;
using StandIn = BladeServer.Server;

// Cloud save: RepositorySystem packs the profile (RepositoryUtils) into the account's
// repository on the server and unpacks it on another device. It needs the server, so the game's
// NetworkAccount is logged in to the server stand-in (StandInLogin, TournamentTests.cs) and
// the repository is told of the login as NetworkAccount's login does (_OnLogin: a retrieve, then a
// store of the local profile when the server has none).
public class CloudSaveTests : GameTest
{
	const string Version = "Version_#_0.0";
	readonly StandIn _server = new StandIn();
	readonly string _otherDevice = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

	public override void Dispose()
	{
		_server.Dispose();
		base.Dispose();
		if (Directory.Exists(_otherDevice))
			Directory.Delete(_otherDevice, true);
	}

	RepositorySystem LogIn()
	{
		StandInLogin.LogIn(_server);
		RepositorySystem repository = NetworkAccount.Instance.RepositorySystem;
		repository._OnLogin();
		return repository;
	}

	// What the server keeps for the account (text as RepositorySystem encodes it), or null.
	string Stored(out int version)
	{
		string text = null;
		int v = 0;
		_server.Inspect(() =>
		{
			BladeServer.Account account = _server.FindAccount(NetworkAccount.Instance.StringAccountId);
			if (account != null && account.RepositoryData != null)
			{
				text = Encoding.Unicode.GetString(account.RepositoryData);
				v = account.RepositoryVersion;
			}
		});
		version = v;
		return text;
	}

	void Store(string text)
	{
		_server.Inspect(() =>
		{
			BladeServer.Account account = _server.FindAccount(NetworkAccount.Instance.StringAccountId);
			account.RepositoryData = Encoding.Unicode.GetBytes(text);
			account.RepositoryVersion = 1;
		});
	}

	void NewDevice()
	{
		Relaunch(_otherDevice);
	}

	[Fact]
	public void TheProfileStoredFromOneDeviceIsUnpackedIntoAFreshPlayerOnAnother()
	{
		GameStatus.Instance.BadgeTracker.UnlockBadge(BadgeID.Adv01Badge03);
		GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)1);
		GameStatus.Instance.PowerUpManager.UnlockPowerUp(PowerUpID.DoeTag);
		GameStatus.Instance.StarTracker.SetTrekStandStars(2, 1, 3);
		GameStatus.Instance.BadgeTracker.StandStats[2][1]._stand1stBuckKilled = true;
		GameStatus.Instance.BadgeTracker.AdventureStats[0]._numBuckKilled = 12;
		int version;
		LogIn();
		StandInLogin.Until(() => Stored(out version) != null);

		NewDevice();
		Assert.Equal(0, GameStatus.Instance.StarTracker.GetTrekStandStars(2, 1));
		LogIn();
		StandInLogin.Until(() => GameStatus.Instance.StarTracker.GetTrekStandStars(2, 1) == 3);

		// Unpacked into the new player's own saves: still there at the next launch.
		NewDevice();
		Assert.Equal(3, GameStatus.Instance.StarTracker.GetTrekStandStars(2, 1));
		Assert.True(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(BadgeID.Adv01Badge03));
		Assert.False(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(BadgeID.Adv01Badge04));
		Assert.True(GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)1));
		Assert.True(GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked(PowerUpID.DoeTag));
		Assert.False(GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked(PowerUpID.Pathfinder));
		Assert.True(GameStatus.Instance.BadgeTracker.StandStats[2][1]._stand1stBuckKilled);
		Assert.Equal(12, GameStatus.Instance.BadgeTracker.AdventureStats[0]._numBuckKilled);
	}

	[Fact]
	public void UnpackingOnlyAddsProgressAndKeepsEntriesItDoesNotKnowForTheNextStore()
	{
		StandInLogin.LogIn(_server);
		Store("Star.0.0=1;Star.0.1=2;BonusUnlocks=0,0,0,0;Future.Entry=7;" + Version);
		GameStatus.Instance.StarTracker.SetTrekStandStars(0, 0, 3);
		GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)2);

		RepositorySystem repository = NetworkAccount.Instance.RepositorySystem;
		repository._OnLogin();
		StandInLogin.Until(() => GameStatus.Instance.StarTracker.GetTrekStandStars(0, 1) == 2);
		Assert.Equal(3, GameStatus.Instance.StarTracker.GetTrekStandStars(0, 0));
		Assert.True(GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)2));

		// The next store (after a stand, say) packs the merged profile and the unknown entry.
		repository.Store();
		int version = 1;
		string stored = null;
		StandInLogin.Until(() => (stored = Stored(out version)) != null && version == 2);
		Assert.Contains("Star.0.0=3;", stored);
		Assert.Contains("Star.0.1=2;", stored);
		Assert.Contains("Future.Entry=7;", stored);
		Assert.EndsWith(Version, stored);
	}

	[Fact]
	public void DataOfAnotherVersionIsNotMergedButReplacedByTheLocalProfile()
	{
		StandInLogin.LogIn(_server);
		Store("Star.0.0=3;Version_#_9.9");
		NetworkAccount.Instance.RepositorySystem._OnLogin();

		int version = 1;
		string stored = null;
		StandInLogin.Until(() => (stored = Stored(out version)) != null && version == 2);
		Assert.Contains("Star.0.0=0;", stored);
		Assert.EndsWith(Version, stored);
		Assert.Equal(0, GameStatus.Instance.StarTracker.GetTrekStandStars(0, 0));
	}

	[Fact]
	public void OfflineTheRepositoryStoresNothing()
	{
		NetworkAccount.Instance.RepositorySystem.Store();
		Frames(2);
		Assert.False(File.Exists(Path.Combine(DataPath, "Repository_DefaultAccount.bin")));
	}
}
