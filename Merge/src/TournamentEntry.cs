using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using LitJson;
using NetMessages;

/// <summary>
/// One tournament as the client knows it: its schedule and rules, the leaderboard last fetched for
/// it, and the player's own standing in it.
/// </summary>
public class TournamentEntry
{
	/// <summary>
	/// The rank of a player who has no record in the tournament.
	/// </summary>
	public const int InvalidLeaderboardRank = -1;

	/// <summary>
	/// One leaderboard row. A record's serialized field is a UTF-8 JSON object written by the client
	/// that posted it (see ToRecordData): {"name":"...","powerup_id":n}, powerup_id -1 for none; its
	/// quantitative field is the score.
	/// </summary>
	public class LeaderboardEntry
	{
		public int Rank { get; set; }
		public int Score { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// The PowerUpID used, or -1 for none.
		/// </summary>
		public int PowerupId { get; set; }

		public LeaderboardEntry()
		{
			Rank = InvalidLeaderboardRank;
			Score = 0;
			Name = string.Empty;
			PowerupId = -1;
		}

		public LeaderboardEntry(TournamentRecord record, int rank)
			: this()
		{
			Rank = rank;
			Score = (int)record.quantitative;

			if (record.serialized != null && record.serialized.Length > 0)
			{
				try
				{
					JsonData data = JsonMapper.ToObject(Encoding.UTF8.GetString(record.serialized));
					if (data.IsObject && ((IDictionary)data).Contains("name") && data["name"].IsString)
					{
						Name = (string)data["name"];
					}
					if (data.IsObject && ((IDictionary)data).Contains("powerup_id") && data["powerup_id"].IsInt)
					{
						PowerupId = (int)data["powerup_id"];
					}
				}
				catch (Exception)
				{
					UnityEngine.Debug.Log("Tournament record with unreadable data.");
				}
			}
		}

		/// <summary>
		/// The serialized field of the record the player posts.
		/// </summary>
		public static byte[] ToRecordData(string name, PowerUpID? powerUp)
		{
			JsonData data = new JsonData();
			data["name"] = name ?? string.Empty;
			data["powerup_id"] = powerUp.HasValue ? (int)powerUp.Value : -1;
			return Encoding.UTF8.GetBytes(data.ToJson());
		}
	}

	public uint Id { get; private set; }
	public TournamentDefinition TournamentDefinition { get; private set; }

	/// <summary>
	/// The player's own row: rank InvalidLeaderboardRank until a leaderboard with the player's record
	/// has been fetched.
	/// </summary>
	public LeaderboardEntry LocalLeaderboardEntry { get; private set; }

	/// <summary>
	/// The player's best posted score, and how often the server has recorded the player in this
	/// tournament (0: never entered).
	/// </summary>
	public int BestScore { get; set; }
	public int TimesPlayed { get; set; }

	/// <summary>
	/// Start and end, in seconds since 1970-01-01 UTC.
	/// </summary>
	public ulong StartTime { get; private set; }
	public ulong EndTime { get; private set; }

	/// <summary>
	/// The other players' rows in rank order (index 0 is rank 1).
	/// </summary>
	private List<LeaderboardEntry> _leaderboard = new List<LeaderboardEntry>();

	public TournamentEntry(TournamentSchedule tournament)
	{
		Id = tournament.id;
		StartTime = tournament.start_time;
		EndTime = tournament.end_time;
		TournamentDefinition = new TournamentDefinition(tournament);
		LocalLeaderboardEntry = new LeaderboardEntry();
		BestScore = 0;
		TimesPlayed = 0;
	}

	public int GetNumLeaderboardEntries()
	{
		return _leaderboard.Count;
	}

	/// <summary>
	/// The row at a 1-based rank, or null past the fetched rows.
	/// </summary>
	public LeaderboardEntry GetLeaderboardEntry(int rank)
	{
		if (rank >= 1 && rank <= _leaderboard.Count)
		{
			return _leaderboard[rank - 1];
		}
		return null;
	}

	/// <summary>
	/// Takes a fetched leaderboard: records in rank order, and the player's own record with its
	/// rank (ownRank InvalidLeaderboardRank and ownRecord null when the player has none).
	/// </summary>
	public void SetLeaderboard(List<TournamentRecord> records, TournamentRecord ownRecord, int ownRank)
	{
		_leaderboard.Clear();
		for (int i = 0; i < records.Count; ++i)
		{
			_leaderboard.Add(new LeaderboardEntry(records[i], i + 1));
		}

		LocalLeaderboardEntry = (ownRecord != null) ? new LeaderboardEntry(ownRecord, ownRank) : new LeaderboardEntry();
	}

	/// <summary>
	/// Time from now to the end; zero once it has ended.
	/// </summary>
	public TimeSpan GetTimeLeft()
	{
		TimeSpan timeLeft = _ToDateTime(EndTime) - DateTime.UtcNow;
		return timeLeft > TimeSpan.Zero ? timeLeft : TimeSpan.Zero;
	}

	public TimeSpan GetTotalTime()
	{
		return _ToDateTime(EndTime) - _ToDateTime(StartTime);
	}

	public bool HasExpired()
	{
		return DateTime.UtcNow >= _ToDateTime(EndTime);
	}

	private static DateTime _ToDateTime(ulong secondsSinceEpoch)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(secondsSinceEpoch);
	}
}
