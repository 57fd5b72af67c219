using System;
using System.Collections.Generic;
using NetMessages;
using UnityEngine;
using Xunit;
using StandIn = BladeServer.Server;

// Challenges: a match's client data (AmpUserDescription: the adventure, trek, versions and
// power-up, and one session per stand played, each with its score and Replay) is written into the
// player's game, sent with the progress update and read back from the matches the server returns,
// through the serializers NetworkAccount registers. Matches need the server: the game's
// NetworkAccount is logged in to the server stand-in (StandInLogin, TournamentTests.cs) and
// AmpSystem told of the login as NetworkAccount does (_OnLogin registers the player).
public class ChallengeTests : GameTest
{
	readonly StandIn _server = new StandIn();

	public override void Dispose()
	{
		_server.Dispose();
		base.Dispose();
	}

	AmpSystem Register()
	{
		StandInLogin.LogIn(_server);
		AmpSystem amp = NetworkAccount.Instance.AmpSystem;
		amp._OnLogin();
		StandInLogin.Until(() => amp.PlayerId != null);
		return amp;
	}

	static Status Answer(Action<AmpSystem.AmpCB> request)
	{
		Status? answer = null;
		request(s => answer = s);
		StandInLogin.Until(() => answer != null);
		return answer.Value;
	}

	[Fact]
	public void AStandPlayedInAChallengeIsReadBackWithItsReplayFromTheServersMatch()
	{
		AmpSystem amp = Register();
		Assert.Equal(Status.SUCCESS, Answer(cb => amp.QuickMatch(AmpSystem.Genre.Basic, AmpSystem.MaxProgress, cb)));
		// Another player asks for a quick match on a connection of its own: the server pairs them.
		Merge.Blade.Network.System rival = StandInLogin.Connect(_server, "A:rival");
		bool paired = false;
		rival.SendAndReceive<AmpQuickMatchRequest, AmpQuickMatchResponse>(new AmpQuickMatchRequest { genre = 0, max_progress = AmpSystem.MaxProgress }, (id, r) => paired = true, (id, e) => Assert.Fail("rival: " + e));
		StandInLogin.Until(() => paired, rival);

		Assert.Equal(Status.SUCCESS, Answer(amp.GetMatches));
		amp.CurrentMatch = Assert.Single(amp.Matches);
		Assert.True(AmpUtils.IsMyTurn(amp.CurrentMatch));

		// The match's first stand, as MatchDetailsMenu starts it and the hunt records it.
		AmpUserDescription mine = AmpUtils.GetMyDescription(amp.CurrentMatch);
		mine.AdventureId = AdventureID.BigSky;
		mine.TrekId = TrekID.BigSky;
		mine.VersionIds.AddRange(new[] { VersionID.Version2, VersionID.Version1, VersionID.Version3 });
		mine.PowerupId = PowerUpID.DoeTag;
		AmpUtils.SetMyDescription(amp.CurrentMatch, mine);
		new GameObject("Main Camera").AddComponent<Camera>();
		Replay replay = GameStatus.Instance.Replay = new Replay { Location = new Replay.LocationType((int)AdventureID.BigSky, (int)TrekID.BigSky, 0, (int)VersionID.Version2), RandomSeed = 77 };
		replay.AddShot(0.5f, new Vector3(300, 200, 0));
		replay.AddReload(1.25f);
		replay.AddMiss(2f);
		StagMessages.Vector3 point = new StagMessages.Vector3 { x = 1, y = 2, z = 3 };
		replay.AddHit(2.5f, new TargetHit(new StagMessages.HitData { point = point, distance = 40, hit_location = 1, full_direction = 2, moving = true, barycentric_coordinate = point, triangle_index = 12 }), "Buck", "Head");

		AmpSessionData stand = new AmpSessionData(1234, replay);
		Assert.Equal(Status.SUCCESS, Answer(cb => amp.UpdateProgress(stand, s => amp.GetMatches(cb))));
		// A retry sends the same session again: it is counted once.
		amp.CurrentMatch = Assert.Single(amp.Matches);
		Assert.Equal(Status.SUCCESS, Answer(cb => amp.UpdateProgress(new AmpSessionData(1234, replay), s => amp.GetMatches(cb))));

		AmpMatch match = Assert.Single(amp.Matches);
		AmpUserDescription read = AmpUtils.GetMyDescription(match);
		Assert.Equal(AdventureID.BigSky, read.AdventureId);
		Assert.Equal(TrekID.BigSky, read.TrekId);
		Assert.Equal(mine.VersionIds, read.VersionIds);
		Assert.Equal(PowerUpID.DoeTag, read.PowerupId);
		AmpSessionData session = Assert.Single(read.Sessions);
		Assert.True(session.Equals(stand));
		Assert.False(session.Replay.Location.IsBonusType());
		Assert.Null(session.Replay.PowerupId);
		Assert.Equal(1u, AmpUtils.GetMyCurrentProgress(match));
		Assert.Equal(1234u, AmpUtils.GetMyGame(match).cumulative_score);
		// The rival has played nothing yet: its description is the default one, and it is to move.
		Assert.Empty(AmpUtils.GetOpponentDescription(match).Sessions);
		Assert.Equal(AdventureID.USBeginners, AmpUtils.GetOpponentDescription(match).AdventureId);
		Assert.Equal(0u, AmpUtils.GetTotalCurrentProgress(match));
		Assert.False(AmpUtils.IsMyTurn(match));
	}

	// A friend's button stays blocked while the challenge it sent waits for the server.
	[Fact]
	public void AFriendsButtonStaysBlockedWhileItsChallengeIsPending()
	{
		Register();
		ChallengeFriendMenu menu = new GameObject("ChallengeFriendMenu").AddComponent<ChallengeFriendMenu>();
		Button friend = new GameObject("Friend_1").AddComponent<Button>();
		friend.transform.parent = menu.transform;
		friend._messageName = "FriendClicked";
		friend._messageData = "1";
		friend.Enter();
		friend.ButtonClicked();
		Assert.False(friend._interactionEnabled);
	}

	// The first player moves when both have played as many stands, the second only when behind;
	// a match is complete when both have played MaxProgress (4) sessions, and history beyond that.
	[Theory]
	[InlineData(true, 0, 0, true, false, false)]
	[InlineData(false, 0, 0, false, false, false)]
	[InlineData(false, 1, 2, true, false, false)]
	[InlineData(true, 2, 1, false, false, false)]
	[InlineData(true, 4, 4, true, true, false)]
	[InlineData(false, 4, 5, true, true, false)]
	[InlineData(true, 5, 4, false, false, true)]
	public void TurnsAndCompletionFollowTheSessionCounts(bool first, int mine, int theirs, bool myTurn, bool complete, bool history)
	{
		AmpSystem amp = Register();
		AmpGame me = new AmpGame { player_id = amp.PlayerId.Value, client_data = Description(mine) };
		AmpGame rival = new AmpGame { player_id = amp.PlayerId.Value + 1, client_data = Description(theirs) };
		AmpMatch match = new AmpMatch();
		match.games.AddRange(first ? new[] { me, rival } : new[] { rival, me });

		Assert.Equal(myTurn, AmpUtils.IsMyTurn(match));
		Assert.Equal(first, AmpUtils.IsFirstPlayer(match));
		Assert.Equal(complete, AmpUtils.IsMatchComplete(match));
		Assert.Equal((uint)Math.Min(mine, theirs), AmpUtils.GetTotalCurrentProgress(match));
		Assert.Equal(history, AmpUtils.IsMatchInHistory(match));
	}

	static byte[] Description(int sessions)
	{
		AmpUserDescription description = new AmpUserDescription();
		for (int i = 0; i < sessions; i++)
			description.AddSessionData(new AmpSessionData((uint)(100 + i), new Replay()));
		return description.ToArray();
	}

	[Fact]
	public void OfflineEveryChallengeRequestEndsAtOnceUnregisteredAndTheMatchIsLeftAsItWas()
	{
		AmpSystem amp = NetworkAccount.Instance.AmpSystem;
		AmpMatch match = new AmpMatch { id = 3 };
		match.games.Add(new AmpGame { player_id = 1, client_data = Description(1) });
		byte[] before = match.games[0].client_data;
		amp.CurrentMatch = match;

		var answers = new List<Status>();
		Guid token = Guid.NewGuid();
		amp.Register(answers.Add);
		amp.TokenMatchChallenge(token, AmpSystem.MaxProgress, null, answers.Add);
		amp.TokenMatchAccept(token, null, answers.Add);
		amp.TokenMatchRejection(token, answers.Add);
		amp.QuickMatch(AmpSystem.Genre.Basic, AmpSystem.MaxProgress, answers.Add);
		amp.GetMatches(answers.Add);
		amp.UpdateProgress(new AmpSessionData(50, new Replay()), answers.Add);
		amp.SendMessage(3, "hello", answers.Add);
		amp.ConfirmResult(3, answers.Add);

		Assert.Equal(9, answers.Count);
		Assert.All(answers, status => Assert.Equal(Status.AMP_HAS_NOT_REGISTERED, status));
		Assert.Same(before, match.games[0].client_data);
		Assert.Null(AmpUtils.GetMyGame(match));
	}
}
