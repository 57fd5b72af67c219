using System.Text;
using NetMessages;
using UnityEngine;
using Xunit;
using Categories = RemoteValues.Categories;
using StandIn = BladeServer.Server;

// Remote values: RemoteValues starts from its defaults and overrides them with the economy
// file it downloads (DynamicEconomy.xml, a resource of the server). The game's own download cannot
// reach a server here, so the file is served by the server stand-in to a NetworkAccount logged in
// there (StandInLogin, TournamentTests.cs) and RemoteValues.DownloadFile fetches it again as
// its setup does.
public class RemoteValuesTests : GameTest
{
	const string EconomyFile = "MI/Stag/DynamicEconomy.xml";
	readonly StandIn _server = new StandIn();

	public override void Dispose()
	{
		_server.Dispose();
		base.Dispose();
	}

	// Downloads the economy file (null: the server has none) and waits for the answer.
	void Download(string xml)
	{
		if (xml != null)
			_server.Resources[EconomyFile] = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml);
		StandInLogin.LogIn(_server);
		RemoteValues.Instance.DownloadFile();
		// The server answers one connection's requests in order: once a second request is
		// answered, RemoteValues has had its answer.
		bool answered = false;
		NetworkAccount.Instance.NetworkSystem.SendAndReceiveUnauthenticated<DownloadResourceRequest, DownloadResourceResponse>(new DownloadResourceRequest { resource_id = EconomyFile }, (id, r) => answered = true, (id, e) => Assert.Fail("no answer: " + e));
		StandInLogin.Until(() => answered);
	}

	[Fact]
	public void DownloadedEconomyValuesReplaceTheDefaultsAndAreKeptForTheNextLaunch()
	{
		RemoteValues values = RemoteValues.Instance;
		Assert.Equal(1500, values.GetValue(Categories.StartingCoinAmount));
		Assert.Equal(250, values.GetValue(Categories.SinglePlayerCostToPlay));
		Assert.Equal(200, values.GetValue(Categories.ChallengeWinBonusCoins));

		Download("<Economy>"
			+ "<Category name=\"StartingCoinAmount\"><Value amount=\"2000\"/></Category>"
			+ "<Category name=\"SinglePlayerCostToPlay\"><Value amount=\"300\"/></Category>"
			+ "</Economy>");
		Assert.Equal(2000, values.GetValue(Categories.StartingCoinAmount));
		Assert.Equal(300, values.GetValue(Categories.SinglePlayerCostToPlay));
		Assert.Equal(200, values.GetValue(Categories.ChallengeWinBonusCoins));

		// Next launch, offline: the saved values, and a new player's coins start from them.
		Relaunch();
		Assert.Equal(300, RemoteValues.Instance.GetValue(Categories.SinglePlayerCostToPlay));
		Assert.Equal(2000, GameStatus.Instance.CoinManager.Balance);
	}

	[Fact]
	public void UnknownOrEmptyCategoriesAreSkippedAndTheLastAmountOfACategoryCounts()
	{
		Download("<Economy>"
			+ "<Category name=\"NoSuchValue\"><Value amount=\"1\"/></Category>"
			+ "<Category name=\"DailyRewardDay1\"/>"
			+ "<Category name=\"\"><Value amount=\"2\"/></Category>"
			+ "<Category name=\"DailyRewardDay2\"><Value amount=\"10\"/><Value amount=\"20\"/></Category>"
			+ "</Economy>");

		RemoteValues values = RemoteValues.Instance;
		Assert.Equal(250, values.GetValue(Categories.DailyRewardDay1));
		Assert.Equal(20, values.GetValue(Categories.DailyRewardDay2));
		Assert.Equal(500, values.GetValue(Categories.DailyRewardDay3));
	}

	[Fact]
	public void WithoutAnEconomyFileOnTheServerTheValuesStayAsTheyWere()
	{
		Download(null);
		Assert.Equal(1500, RemoteValues.Instance.GetValue(Categories.StartingCoinAmount));
		Assert.Equal(5000, RemoteValues.Instance.GetValue(Categories.BonusGameUnlockCost));
	}
}
