/*
 * Static helpers that read a match from the local player's side. The local game is the first whose
 * player_id equals AmpSystem.PlayerId and the opponent's is the first that differs; progress and
 * turn order come from the session counts in client_data, decoded again on each call through
 * AmpUserDescription.
 */
using NetMessages;

public class AmpUtils
{
	public static AmpUserDescription GetMyDescription(AmpMatch match)
	{
		AmpGame game = GetMyGame(match);
		// Returns a new object each time, so edits reach the match only through SetMyDescription
		// or a direct client_data write.
		return game == null ? null : new AmpUserDescription(game.client_data);
	}

	public static AmpUserDescription GetOpponentDescription(AmpMatch match)
	{
		AmpGame game = GetOpponentGame(match);
		return game == null ? null : new AmpUserDescription(game.client_data);
	}

	public static void SetMyDescription(AmpMatch match, AmpUserDescription myDescription)
	{
		AmpGame game = GetMyGame(match);
		if(game != null)
		{
			game.client_data = myDescription.ToArray();
		}
	}

	public static AmpGame GetMyGame(AmpMatch match)
	{
		if(match == null)
		{
			return null;
		}
		foreach(AmpGame game in match.games)
		{
			if(game.player_id == NetworkAccount.Instance.AmpSystem.PlayerId)
			{
				return game;
			}
		}
		return null;
	}

	public static AmpGame GetOpponentGame(AmpMatch match)
	{
		if(match == null)
		{
			return null;
		}
		foreach(AmpGame game in match.games)
		{
			if(game.player_id != NetworkAccount.Instance.AmpSystem.PlayerId)
			{
				return game;
			}
		}
		return null;
	}

	/// <summary>
	/// The player with the lower game index moves first. The first player may play while its
	/// session count is at most the opponent's, the second only while strictly below it: counts 1
	/// and 1 make it the first player's turn, 2 and 1 the second's. Both descriptions are
	/// dereferenced, so the match must hold a local and an opponent game.
	/// </summary>
	public static bool IsMyTurn(AmpMatch match)
	{
		if(match == null)
		{
			return false;
		}

		AmpUserDescription myDescription = GetMyDescription(match);
		AmpUserDescription opponentDescription = GetOpponentDescription(match);
		uint myIndex = GetMyIndex(match);
		uint opponentIndex = GetOpponentIndex(match);
		if(myIndex < opponentIndex && myDescription.Sessions.Count <= opponentDescription.Sessions.Count)
		{
			return true;
		}
		else if(myIndex > opponentIndex && myDescription.Sessions.Count < opponentDescription.Sessions.Count)
		{
			return true;
		}

		return false;
	}

	public static bool IsFirstPlayer(AmpMatch match)
	{
		if(match == null)
		{
			return false;
		}

		uint myIndex = GetMyIndex(match);
		uint opponentIndex = GetOpponentIndex(match);

		return myIndex < opponentIndex;
	}

	public static bool IsMatchComplete(AmpMatch match)
	{
		if(match == null)
		{
			return false;
		}

		AmpUserDescription myDescription = GetMyDescription(match);
		AmpUserDescription opponentDescription = GetOpponentDescription(match);

		// Complete when the local player has exactly MaxProgress (4) sessions and the opponent at
		// least 4.
		return myDescription.Sessions.Count == AmpSystem.MaxProgress && opponentDescription.Sessions.Count >= AmpSystem.MaxProgress;
	}

	public static bool IsMatchInHistory(AmpMatch match)
	{
		if(match == null)
		{
			return false;
		}

		AmpUserDescription myDescription = GetMyDescription(match);
		// True only when the local player has 5 or more sessions.
		return myDescription.Sessions.Count > AmpSystem.MaxProgress;
	}

	public static uint GetTotalCurrentProgress(AmpMatch match)
	{
		if(match == null)
		{
			return 0;
		}

		AmpUserDescription myDescription = GetMyDescription(match);
		AmpUserDescription opponentDescription = GetOpponentDescription(match);
		// Returns the smaller count, e.g. 3 local and 2 opponent sessions give 2.
		return (uint)(myDescription.Sessions.Count > opponentDescription.Sessions.Count ? opponentDescription.Sessions.Count : myDescription.Sessions.Count);
	}

	public static uint GetMyCurrentProgress(AmpMatch match)
	{
		if(match == null)
		{
			return 0;
		}

		AmpUserDescription myDescription = GetMyDescription(match);
		return (uint)myDescription.Sessions.Count;
	}

	public static uint GetOpponentCurrentProgress(AmpMatch match)
	{
		if(match == null)
		{
			return 0;
		}

		AmpUserDescription opponentDescription = GetOpponentDescription(match);
		return (uint)opponentDescription.Sessions.Count;
	}

	public static uint GetMyIndex(AmpMatch match)
	{
		if(match == null)
		{
			return 0;
		}

		foreach(AmpGame game in match.games)
		{
			if(game.player_id == NetworkAccount.Instance.AmpSystem.PlayerId)
			{
				return (uint)match.games.IndexOf(game);
			}
		}
		// A player not found also gives 0, the same as the first index.
		return 0;
	}

	public static uint GetOpponentIndex(AmpMatch match)
	{
		if(match == null)
		{
			return 0;
		}

		foreach(AmpGame game in match.games)
		{
			if(game.player_id != NetworkAccount.Instance.AmpSystem.PlayerId)
			{
				return (uint)match.games.IndexOf(game);
			}
		}
		return 0;
	}

	public static bool HasMyMessages(AmpMatch match)
	{
		if(match == null)
		{
			return false;
		}

		AmpGame myGame = GetMyGame(match);
		if(myGame == null)
		{
			return false;
		}

		// Counts only messages whose player_id is the local game's id.
		foreach(AmpMessage message in match.conversation.messages)
		{
			if(message.player_id == myGame.player_id)
			{
				return true;
			}
		}
		return false;
	}
}
