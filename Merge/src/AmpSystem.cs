/*
 * Wraps an Amp client so callers can register, create or answer token matches, quick-match, list
 * matches, report progress, message and confirm results, each answered through one AmpCB. Every
 * request method stores its callback in the single _ampCB slot and forwards to Amp, and every Amp
 * callback wired in _OnLogin logs, updates shared state (PlayerId, the match and ticket lists,
 * CurrentMatch's conversation), then hands a status to the stored callback. Only one callback is
 * held at a time, so a second request issued before the first answers takes over the slot and the
 * first caller is never called. Successful match creation also asks CoinSystem to refresh the
 * server balance.
 */
using System;
using System.Collections.Generic;

using Merge.Blade.Network;

using NetMessages;

public class AmpSystem
{
	/// <summary>
	/// Number of sessions each player must record for AmpUtils.IsMatchComplete to report a finished
	/// match.
	/// </summary>
	public static uint MaxProgress
	{
		get
		{
			return 4;
		}
	}

	public static string ConfirmOkayString
	{
		get
		{
			return "Okay";
		}
	}

	public static string ConfirmRetryString
	{
		get
		{
			return "Retry";
		}
	}

	public static string ConfirmCancelString
	{
		get
		{
			return "Cancel";
		}
	}

	public static uint MaxHistory
	{
		get
		{
			return 10;
		}
	}

	public uint? PlayerId { get; private set; }
	public AmpMatch CurrentMatch { get; set; }
	public List<AmpMatch> Matches { get; set; }
	public List<AmpTokenMatchTicket> TokenTickets { get; set; }
	public List<AmpQuickMatchTicket> QuickTickets { get; set; }

	private Amp _amp;
	private AmpCB _ampCB;

	/// <summary>
	/// Passed to Amp as its numeric value, so Basic is sent as 0 and Development as 1.
	/// </summary>
	public enum Genre
	{
		Basic = 0,
		Development = 1
	}

	public delegate void AmpCB(Status status);

	public AmpSystem()
	{
		PlayerId = null;
		CurrentMatch = null;
		Matches = new List<AmpMatch>();
		TokenTickets = new List<AmpTokenMatchTicket>();
		QuickTickets = new List<AmpQuickMatchTicket>();
	}

	/// <summary>
	/// Must run before any request method; until then _amp is null and every request reports
	/// AMP_HAS_NOT_REGISTERED to its callback immediately.
	/// </summary>
	public void _OnLogin()
	{
		Amp.Callbacks callbacks = new Amp.Callbacks(_OnRegister, _OnTokenMatchChallengeSuccess, _OnTokenMatchChallengeFailure, _OnTokenMatchAcceptSuccess, _OnTokenMatchAcceptFailure, _OnTokenMatchRejection, _OnQuickMatch, _OnGetMatches, _OnUpdateProgress, _OnSendMessageSuccess, _OnSendMessageFailure, _OnConfirmResult, _OnNetworkFailure);
		_amp = new Amp(NetworkAccount.Instance.StringAccountId, callbacks, NetworkAccount.Instance.NetworkSystem);
		_amp.Register();
	}

	// register
	public void Register(AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.Register();
		} else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// token match challenge
	public void TokenMatchChallenge(Guid token, uint maxProgress, byte[] clientData, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.TokenMatchChallenge(token, maxProgress, clientData);
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// token match accept
	public void TokenMatchAccept(Guid token, byte[] clientData, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.TokenMatchAccept(token, clientData);
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// token match rejection
	public void TokenMatchRejection(Guid token, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.TokenMatchRejection(token);
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// quick match
	public void QuickMatch(Genre genre, uint maxProgress, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			// The enum is cast to uint, so Genre.Development reaches Amp as 1.
			_amp.QuickMatch((uint)genre, maxProgress);
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// get incomplete matches
	public void GetMatches(AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.GetMatches();
		} else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// update progress
	public void UpdateProgress(AmpSessionData sessionData, AmpCB callback)
	{
		AmpUserDescription description = AmpUtils.GetMyDescription(CurrentMatch);
		if(description != null)
		{
			description.AddSessionData(sessionData);

			int gameIndex = -1;
			foreach(AmpGame game in CurrentMatch.games)
			{
				// Keeps the last matching index; with a null PlayerId no game matches and the call
				// fails with AMP_HAS_NOT_REGISTERED.
				if(game.player_id == NetworkAccount.Instance.AmpSystem.PlayerId)
				{
					gameIndex = CurrentMatch.games.IndexOf(game);
				}
			}

			// The new client_data is stored on the local match before _amp is checked, so the
			// local copy changes even when the request is then reported as AMP_HAS_NOT_REGISTERED.
			if(gameIndex != -1)
			{
				CurrentMatch.games[gameIndex].client_data = description.ToArray();
				if(_amp != null)
				{
					_ampCB = callback;
					_amp.UpdateProgress(CurrentMatch.id, (uint)description.Sessions.Count, description.GetCumulativeScore(), CurrentMatch.games[gameIndex].client_data);
				}
				else if(callback != null)
				{
					callback(Status.AMP_HAS_NOT_REGISTERED);
				}
			}
			else if(callback != null)
			{
				callback(Status.AMP_HAS_NOT_REGISTERED);
			}
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	/// <summary>
	/// Edits only the local copy of the match, removing the first equal session; nothing is sent to
	/// the server and there is no callback.
	/// </summary>
	public void RemoveProgress(AmpSessionData sessionData)
	{
		AmpUserDescription description = AmpUtils.GetMyDescription(CurrentMatch);
		if(description != null)
		{
			description.RemoveSessionData(sessionData);

			int gameIndex = -1;
			foreach(AmpGame game in CurrentMatch.games)
			{
				if(game.player_id == NetworkAccount.Instance.AmpSystem.PlayerId)
				{
					gameIndex = CurrentMatch.games.IndexOf(game);
				}
			}

			if(gameIndex != -1)
			{
				CurrentMatch.games[gameIndex].client_data = description.ToArray();
			}
		}
	}

	// send a message
	public void SendMessage(uint matchId, string note, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.SendMessage(matchId, note);
		} else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	// confirm match result
	public void ConfirmResult(uint matchId, AmpCB callback)
	{
		if(_amp != null)
		{
			_ampCB = callback;
			_amp.ConfirmResult(matchId);
		}
		else if(callback != null)
		{
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}

	/// <summary>
	/// PlayerId changes only on SUCCESS with a non-null id, so a failed register keeps the earlier
	/// value. AmpUtils compares games against this value to tell the local player from the
	/// opponent.
	/// </summary>
	private void _OnRegister(uint? playerId, Status status)
	{
		Utils.Log("_OnRegister status = " + status);

		if(status == Status.SUCCESS && playerId != null)
		{
			PlayerId = playerId;
		}

		if(_ampCB != null)
		{
			// The slot is cleared before the call, so a callback that starts a new request can
			// store its own callback without it being wiped afterwards.
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnTokenMatchChallengeSuccess(AmpMatch match)
	{
		Utils.Log("_OnTokenMatchChallengeSuccess");

		// Starting a match can change the coin balance, so the server balance is fetched again.
		NetworkAccount.Instance.CoinSystem.GetServerBalance();

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(Status.SUCCESS);
		}
	}

	private void _OnTokenMatchChallengeFailure(Status status)
	{
		Utils.Log("_OnTokenMatchChallengeFailure status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnTokenMatchAcceptSuccess(AmpMatch match)
	{
		Utils.Log("_OnTokenMatchAcceptSuccess");

		NetworkAccount.Instance.CoinSystem.GetServerBalance();

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(Status.SUCCESS);
		}
	}

	private void _OnTokenMatchAcceptFailure(Status status)
	{
		Utils.Log("_OnTokenMatchAcceptFailure status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnTokenMatchRejection(Status status)
	{
		Utils.Log("_OnTokenMatchRejection status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnQuickMatch(Status status)
	{
		Utils.Log("_OnQuickMatch status = " + status);

		if(status == Status.SUCCESS)
		{
			// Only a successful quick match refreshes the balance.
			NetworkAccount.Instance.CoinSystem.GetServerBalance();
		}

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnGetMatches(List<AmpMatch> matches, List<AmpTokenMatchTicket> tokenTickets, List<AmpQuickMatchTicket> quickTickets)
	{
		Utils.Log("_OnGetMatches numMatches = " + matches.Count + ", numTokenTickets = " + tokenTickets.Count + ", numQuickTickets = " + quickTickets.Count);

		// The lists are replaced by the ones Amp passed in rather than merged.
		Matches = matches;
		TokenTickets = tokenTickets;
		QuickTickets = quickTickets;

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(Status.SUCCESS);
		}
	}
	
	private void _OnUpdateProgress(Status status)
	{
		Utils.Log("_OnUpdateProgress status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnSendMessageSuccess(AmpConversation conversation)
	{
		Utils.Log("_OnSendMessageSuccess");

		// The returned conversation is stored on CurrentMatch, whatever matchId was sent, so
		// CurrentMatch must be the match the message belongs to.
		CurrentMatch.conversation = conversation;

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(Status.SUCCESS);
		}
	}

	private void _OnSendMessageFailure(Status status)
	{
		Utils.Log("_OnSendMessageFailure status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	private void _OnConfirmResult(Status status)
	{
		Utils.Log("_OnConfirmResult status = " + status);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(status);
		}
	}

	/// <summary>
	/// Any transport error is reported to the pending callback as AMP_HAS_NOT_REGISTERED,
	/// whichever request was waiting.
	/// </summary>
	private void _OnNetworkFailure(StreamError error)
	{
		Utils.Log("_OnNetworkFailure error = " + error);

		if(_ampCB != null)
		{
			AmpCB callback = _ampCB;
			_ampCB = null;
			callback(Status.AMP_HAS_NOT_REGISTERED);
		}
	}
}
