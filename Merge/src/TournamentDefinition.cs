using System;
using System.Collections;
using System.Text;
using LitJson;
using NetMessages;

/// <summary>
/// The rules of one tournament, read from the serialized field of its TournamentSchedule: a UTF-8
/// JSON object written by the server, for example
///
///   {"adventure":0,"trek":1,"class":0,"entry_fee":500,"retry_fee":250,"weekend":false,
///    "stand_versions":[0,2,1,3,0]}
///
/// adventure, trek and class are the AdventureID, TrekID and TournamentClass values;
/// stand_versions holds the VersionID played at each StandID (index = stand), -1 or a missing index
/// for none. A missing key reads as 0 (false, no versions); data that does not parse reads as all
/// missing. Prizes are not in it: they come from RemoteValues (the weekend table when "weekend" is
/// true).
/// </summary>
public class TournamentDefinition
{
	/// <summary>
	/// Places that win a prize; RemoteValues holds one prize category per place, in place order.
	/// </summary>
	private const int _numPrizePlaces = 10;

	private AdventureID _adventure;
	private TrekID _trek;
	private TournamentClass _playerClass;
	private int _entryFee;
	private int _retryFee;
	private bool _isWeekend;
	private int[] _standVersions;

	public TournamentDefinition(TournamentSchedule schedule)
	{
		JsonData data = null;
		if (schedule != null && schedule.serialized != null && schedule.serialized.Length > 0)
		{
			try
			{
				data = JsonMapper.ToObject(Encoding.UTF8.GetString(schedule.serialized));
			}
			catch (Exception)
			{
				UnityEngine.Debug.Log("Tournament " + schedule.id + " has unreadable rules.");
				data = null;
			}
		}

		_adventure = (AdventureID)_ReadInt(data, "adventure");
		_trek = (TrekID)_ReadInt(data, "trek");
		_playerClass = (TournamentClass)_ReadInt(data, "class");
		_entryFee = _ReadInt(data, "entry_fee");
		_retryFee = _ReadInt(data, "retry_fee");
		_isWeekend = _Has(data, "weekend") && data["weekend"].IsBoolean && (bool)data["weekend"];

		if (_Has(data, "stand_versions") && data["stand_versions"].IsArray)
		{
			JsonData versions = data["stand_versions"];
			_standVersions = new int[versions.Count];
			for (int i = 0; i < versions.Count; ++i)
			{
				_standVersions[i] = versions[i].IsInt ? (int)versions[i] : -1;
			}
		}
		else
		{
			_standVersions = new int[0];
		}
	}

	public AdventureID GetAdventure()
	{
		return _adventure;
	}

	public TrekID GetTrek()
	{
		return _trek;
	}

	public TournamentClass GetPlayerClass()
	{
		return _playerClass;
	}

	/// <summary>
	/// Coins charged for the first entry into this tournament.
	/// </summary>
	public int GetEntryFee()
	{
		return _entryFee;
	}

	/// <summary>
	/// Coins charged for each later entry.
	/// </summary>
	public int GetRetryFee()
	{
		return _retryFee;
	}

	/// <summary>
	/// The prize for a 0-based place (0 is first place); 0 past the places that win a prize.
	/// </summary>
	public int GetPrizeAmount(int rank)
	{
		if (rank < 0 || rank >= _numPrizePlaces)
		{
			return 0;
		}

		RemoteValues.Categories firstPlace = _isWeekend ? RemoteValues.Categories.Tournament1stPlaceWeekendPrize : RemoteValues.Categories.Tournament1stPlacePrize;
		return RemoteValues.Instance.GetValue((RemoteValues.Categories)((int)firstPlace + rank));
	}

	/// <summary>
	/// The version played at standID, or null when the rules set none.
	/// </summary>
	public VersionID? GetStandVersion(StandID standID)
	{
		int index = (int)standID;
		if (index >= 0 && index < _standVersions.Length && _standVersions[index] >= 0)
		{
			return (VersionID)_standVersions[index];
		}
		return null;
	}

	private static bool _Has(JsonData data, string key)
	{
		return data != null && data.IsObject && ((IDictionary)data).Contains(key);
	}

	private static int _ReadInt(JsonData data, string key)
	{
		if (_Has(data, key) && data[key].IsInt)
		{
			return (int)data[key];
		}
		return 0;
	}
}
