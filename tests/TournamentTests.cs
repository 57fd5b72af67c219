using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Merge.Blade.Network.Stream.Message;
using NetMessages;
using UnityEngine;
using Xunit;
using MessageStream = Merge.Blade.Network.Stream.Message.Stream;
using NetSystem = Merge.Blade.Network.System;
using Account = BladeServer.Account;
using StandIn = BladeServer.Server;

// Tournaments. Entering needs the server: the game's own connection puts a TLS layer that
// no server here passes under the routing, so these tests log the game's NetworkAccount in to the
// server stand-in over plain TCP (StandInLogin) and then run the screens as the game does.
public class TournamentTests : GameTest
{
	readonly StandIn _server = new StandIn();

	public override void Dispose()
	{
		_server.Dispose();
		base.Dispose();
	}

	// Signs the player in (1500 starting coins on the server) and loads the tournaments as
	// TournamentMenu does on entry (schedules, then classes). The server's running weekly tournament
	// (schedule 1): US adventure, beginners, trek Riggins.
	TournamentSystem LogInAndLoad(int entryFee = 500, int retryFee = 200)
	{
		_server.Inspect(() => _server.Schedules[0].serialized = Encoding.UTF8.GetBytes("{\"adventure\":0,\"trek\":1,\"class\":0,\"entry_fee\":" + entryFee + ",\"retry_fee\":" + retryFee + "}"));
		StandInLogin.SignIn(_server, "hunter");
		StandInLogin.Until(() => _server.FindAccount("A:hunter").Balance == 1500);
		TournamentSystem tournaments = NetworkAccount.Instance.TournamentSystem;
		Status? loaded = null;
		tournaments.RefreshAvailableSchedules(s => tournaments.RefreshPlayerClasses(c => loaded = c));
		StandInLogin.Until(() => loaded != null);
		Assert.Equal(Status.SUCCESS, loaded);
		GameStatus.Instance.FirstTournamentPlay = false;
		return tournaments;
	}

	// ChooseTrekMenu as the scene holds it: its inspector fields filled, a scroll panel with the US
	// adventure's button. Enter highlights that adventure, which refreshes its leaderboard.
	static ChooseTrekMenu EnterChooseTrek(out Button adventure)
	{
		GameObject root = new GameObject("ChooseTrekMenu");
		adventure = NewButton("USBeginners", Child<UIDraggablePanel>("Panel", root.transform).transform, "AdventureClicked");
		adventure._messageData = AdventureID.USBeginners.ToString();
		ChooseTrekMenu menu = Build<ChooseTrekMenu>(root);
		UpsellBonusGameFader fader = (UpsellBonusGameFader)Field(menu, "_upsellBonusGameFader");
		fader._bonusGameSprites = new[] { fader.gameObject.AddComponent<UISprite>() };
		menu.Enter();
		return menu;
	}

	// A menu script on root with its inspector fields filled.
	static T Build<T>(GameObject root) where T : Menu
	{
		T menu = root.AddComponent<T>();
		SceneData.Fill(menu, root.transform);
		return menu;
	}

	// The results screen after a tournament run, entered: it shows the best score and offers a retry.
	static TournamentEndMenu EnterTournamentEnd(out Button replay)
	{
		GameObject root = new GameObject("TournamentEndMenu");
		TournamentEndMenu menu = Build<TournamentEndMenu>(root);
		replay = NewButton("Replay", root.transform, "ReplayPressed");
		menu.Enter();
		return menu;
	}

	static object Field(ChooseTrekMenu menu, string name)
	{
		return typeof(ChooseTrekMenu).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
	}

	static UILabel Label(ChooseTrekMenu menu, string name)
	{
		return (UILabel)Field(menu, name);
	}

	// Plays the highlighted tournament from the info box; returns the level it loads.
	static string Play(ChooseTrekMenu menu, Button adventure)
	{
		string loaded = null;
		EngineHost.LevelLoaded += level => loaded = level;
		menu.PlayTournament(adventure);
		StandInLogin.Until(() => loaded != null);
		return loaded;
	}

	[Fact]
	public void EnteringATournamentChargesItsEntryFeeAndLoadsItsTrek()
	{
		TournamentSystem tournaments = LogInAndLoad();
		int coins = GameStatus.Instance.CoinManager.Balance;

		Button adventure;
		ChooseTrekMenu menu = EnterChooseTrek(out adventure);
		StandInLogin.Until(() => Label(menu, "_feeLabel").text == "500");
		Assert.Equal("-", Label(menu, "_highScoreLabel").text);

		Assert.Equal(SceneUtils.GetScene(TrekID.Riggins), Play(menu, adventure));
		Assert.Equal(coins - 500, GameStatus.Instance.CoinManager.Balance);
		Assert.Equal(GameMode.Tournament, GameStatus.Instance.CurrentGameMode);
		Assert.True(tournaments.TournamentSaveData.HasSavedTournamentData(1));
		Assert.Equal(1u, _server.FindAccount(NetworkAccount.Instance.StringAccountId).Tournaments[1].PlayTimes);
	}

	[Fact]
	public void APlayerWithAPostedScoreSeesItAsBestScoreAndPaysTheRetryFee()
	{
		TournamentSystem tournaments = LogInAndLoad();
		Status? posted = null;
		tournaments.ActiveTournamentId = 1;
		tournaments.EnterTournament(s => tournaments.PostTournamentScore(p => posted = p, 4321, PowerUpID.DoeTag));
		StandInLogin.Until(() => posted != null);
		Assert.Equal(Status.SUCCESS, posted);
		int coins = GameStatus.Instance.CoinManager.Balance;

		Button adventure;
		ChooseTrekMenu menu = EnterChooseTrek(out adventure);
		StandInLogin.Until(() => Label(menu, "_feeLabel").text == "200");
		Assert.Equal("4321", Label(menu, "_highScoreLabel").text);
		Assert.Equal("1", Label(menu, "_rankLabel").text);

		Play(menu, adventure);
		Assert.Equal(coins - 200, GameStatus.Instance.CoinManager.Balance);
	}

	static Status Answer(Action<TournamentSystem.TournamentCB> request)
	{
		Status? answer = null;
		request(status => answer = status);
		StandInLogin.Until(() => answer != null);
		return answer.Value;
	}

	[Fact]
	public void TheServerTakesBothFeesKeepsTheBestScoreAndMovesTheWinnerUpAClass()
	{
		TournamentSystem tournaments = LogInAndLoad(350, 120);
		Button adventure;
		ChooseTrekMenu menu = EnterChooseTrek(out adventure);
		StandInLogin.Until(() => Label(menu, "_feeLabel").text == "350");
		Play(menu, adventure);
		Assert.Equal(Status.SUCCESS, Answer(cb => tournaments.PostTournamentScore(cb, 7300, null)));

		// Another player enters and scores below the first.
		NetSystem rival = StandInLogin.Connect(_server, "A:rival");
		_server.Inspect(() => _server.FindAccount("A:rival").Balance = 350);
		bool posted = false;
		rival.SendAndReceive<TournamentEnterRequest, TournamentEnterResponse>(new TournamentEnterRequest { tournament_id = 1 },
			(id, entered) => rival.SendAndReceive<TournamentAddRecordRequest, TournamentAddRecordResponse>(new TournamentAddRecordRequest { tournament_id = 1, quantitative = 6500 },
				(id2, added) => posted = true, (id2, e) => Assert.Fail("rival: " + e)),
			(id, e) => Assert.Fail("rival: " + e));
		StandInLogin.Until(() => posted, rival);

		// The results screen's retry scores lower than the first run.
		Button replay;
		TournamentEndMenu end = EnterTournamentEnd(out replay);
		StandInLogin.Until(() => replay._interactionEnabled);
		string loaded = null;
		EngineHost.LevelLoaded += level => loaded = level;
		UICamera.Click(replay.gameObject);
		StandInLogin.Until(() => loaded != null);
		Assert.Equal(Status.SUCCESS, Answer(cb => tournaments.PostTournamentScore(cb, 6100, null)));
		Assert.Equal(1500 - 350 - 120, GameStatus.Instance.CoinManager.Balance);

		// A balance refresh, then the results screen again (its leaderboard answered after the balance).
		NetworkAccount.Instance.CoinSystem.GetServerBalance();
		end = EnterTournamentEnd(out replay);
		StandInLogin.Until(() => replay._interactionEnabled);
		Assert.Equal(1030, GameStatus.Instance.CoinManager.Balance);
		Assert.Equal(1030, _server.FindAccount("A:hunter").Balance);
		Assert.Equal("7300", ((UILabel)typeof(TournamentEndMenu).GetField("_scoreLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(end)).text);
		Assert.Equal(1, tournaments.GetActiveTournament().LocalLeaderboardEntry.Rank);

		// The tournament ends: its winner moves up from the beginners.
		_server.Inspect(() => _server.Schedules[0].status = TournamentStatus.EXPIRED);
		Assert.Equal(Status.SUCCESS, Answer(tournaments.RefreshPlayerClasses));
		Assert.Equal(TournamentClass.Beginner + 1, tournaments.PlayerClasses[AdventureID.USBeginners]);
	}

	[Fact]
	public void AnEntryTheServersBalanceCannotPayIsRefusedAndTakesNothing()
	{
		LogInAndLoad();
		Account hunter = _server.FindAccount("A:hunter");
		_server.Inspect(() => hunter.Balance = 499);
		Button adventure;
		ChooseTrekMenu menu = EnterChooseTrek(out adventure);
		StandInLogin.Until(() => Label(menu, "_feeLabel").text == "500");

		menu.PlayTournament(adventure);
		StandInLogin.Until(() => UnityEngine.Object.FindObjectOfType(typeof(ConfirmationPopup)) != null);
		Assert.Equal(1500, GameStatus.Instance.CoinManager.Balance);
		Assert.Equal(499, hunter.Balance);
		Assert.Empty(hunter.Tournaments);
		Assert.NotEqual(SceneUtils.GetScene(TrekID.Riggins), Application.loadedLevelName);
	}

	[Fact]
	public void OfflineEveryTournamentRequestEndsAtOnceInItsFailureCallback()
	{
		TournamentSystem tournaments = NetworkAccount.Instance.TournamentSystem;
		var answers = new List<Status>();
		tournaments.RefreshAvailableSchedules(answers.Add);
		tournaments.RefreshCompletedSchedules(answers.Add);
		tournaments.RefreshPlayerClasses(answers.Add);
		tournaments.GetTournamentResults(answers.Add);
		tournaments.ConfirmResult("result", answers.Add);
		tournaments.RefreshActiveLeaderboard(answers.Add);
		tournaments.EnterTournament(answers.Add);
		tournaments.PostTournamentScore(answers.Add, 100, null);

		Assert.Equal(8, answers.Count);
		Assert.All(answers, status => Assert.NotEqual(Status.SUCCESS, status));
		Assert.Equal(0, tournaments.GetNumAvailableTournaments());
		Assert.Empty(tournaments.PlayerClasses);
	}

	[Fact]
	public void TheTournamentRunIsKeptAcrossALaunchUntilItIsReplacedOrFinished()
	{
		TournamentSaveData save = NetworkAccount.Instance.TournamentSystem.TournamentSaveData;
		save.ResetAdventure(7, AdventureID.BigSky);
		save.SetPowerUpId(7, AdventureID.BigSky, PowerUpID.BigBuckCall);
		save.GetAdventureStats(AdventureID.BigSky).AddBonusGame(TrekID.Riggins, 900, false, 3);
		save.Write();

		Relaunch();
		save = NetworkAccount.Instance.TournamentSystem.TournamentSaveData;
		save.Read();
		Assert.True(save.HasSavedTournamentData(7));
		Assert.False(save.HasSavedTournamentData(8));
		Assert.Equal(PowerUpID.BigBuckCall, save.GetPowerupId(AdventureID.BigSky));
		Assert.Equal(900, save.GetAdventureStats(AdventureID.BigSky).GetScore());

		// Stats for another tournament replace the run; a finished run is not resumed.
		save.SetAdventureStats(8, AdventureID.BigSky, new AdventureStats(1));
		Assert.False(save.HasSavedTournamentData(7));
		Assert.Null(save.GetPowerupId(AdventureID.BigSky));
		save.GetAdventureStatus(AdventureID.BigSky).UpdateBonusStatus(TrekID.Riggins, PlayStatus.Finished);
		Assert.False(save.HasSavedTournamentData(8));
	}
}

// Logs the game's NetworkAccount in to the server stand-in (its account id, the client info the
// game sends), over the game's own message and routing layers on plain TCP: NetworkAccount's System
// puts a TLS layer under them that no server here passes. The test then tells the systems of the
// login as NetworkAccount does (their _OnLogin).
static class StandInLogin
{
	public static void LogIn(StandIn server)
	{
		NetworkAccount account = NetworkAccount.Instance;
		typeof(NetworkAccount).GetProperty("NetworkSystem").SetValue(account, Connect(server, account.StringAccountId));
	}

	// Signs a player in as the game does: the Play Games plug-in answers that playerId is signed in
	// (its own event, raised here as the plug-in would), and NetworkAccount logs account "A:" +
	// playerId in through a System over plain TCP to the server stand-in and tells its systems.
	public static void SignIn(StandIn server, string playerId)
	{
		NetworkAccount account = NetworkAccount.Instance;
		// The plug-in's answer to the launch's sign-in: no player.
		EngineHost.RunFrame(0.1f);
		typeof(NetworkAccount).GetProperty("NetworkSystem").SetValue(account, Open(server));
		((Action<string>)typeof(GPGManager).GetField("authenticationSucceededEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))(playerId);
		Until(() => account.IsLoggedIn == true);
	}

	static readonly ClientInfo Info = new ClientInfo { device_id = "Device Id", product_name = "Stag", product_version = Version.GetVersionNumberAsString() };

	// A System over plain TCP, logged in to the server stand-in as accountId.
	public static NetSystem Connect(StandIn server, string accountId)
	{
		NetSystem system = Open(server);
		bool done = false;
		system.Login(accountId, Info, (id, response) => done = true, (id, error) => Assert.Fail("login failed: " + error));
		Until(() => done, system);
		return system;
	}

	// A System over plain TCP to the server stand-in, not logged in.
	static NetSystem Open(StandIn server)
	{
		Merge.Blade.Network.Stream.Byte.TcpStream tcp = new Merge.Blade.Network.Stream.Byte.TcpStream(StandIn.Host, (uint)server.Port);
		ProtoBuf.Meta.TypeModel[] models = { new Merge.Blade.NetMessagesSerializer(), new Merge.Stag.StagMessagesSerializer() };
		RoutedStream routed = new RoutedStream(Info, (host, port) => { tcp.Close(); tcp.SetPeer(host, port); tcp.Open(); }, new MessageStream(tcp, models, 7f));
		NetSystem system = (NetSystem)RuntimeHelpers.GetUninitializedObject(typeof(NetSystem));
		typeof(NetSystem).GetField("_routedStream", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, routed);
		return system;
	}

	// Runs frames of the engine with the real time passed (NetworkAccount.Update pumps the game's
	// network; other is pumped too) until done() holds; fails after a few seconds.
	public static void Until(Func<bool> done, NetSystem other = null)
	{
		NetworkTests.Pump(delta =>
		{
			EngineHost.RunFrame(delta);
			if (other != null)
				other.Update(delta);
		}, done);
	}
}
