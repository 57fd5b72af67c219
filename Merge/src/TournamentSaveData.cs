using System.Collections.Generic;

/// <summary>
/// The player's run in progress in each adventure's tournament: which tournament it belongs to,
/// its stats and status (a tournament is one trek of five stands) and the power-up picked for it.
/// Saved through SaveRepository per account, like the other managers, under
/// "TournamentSaveData_&lt;account id&gt;" ("Saved", then per adventure "adventure&lt;n&gt;Saved",
/// "...TournamentId", "...PowerUpId" (-1 for none), "...Stats...", "...Status...").
/// </summary>
public class TournamentSaveData
{
	private const string m_saveKey = "TournamentSaveData_";
	private const string m_saveCheck = "Saved";

	/// <summary>
	/// A tournament is played on a single trek.
	/// </summary>
	private const int _numTreks = 1;

	private class _AdventureSave
	{
		public uint TournamentId;
		public AdventureStats Stats = new AdventureStats(_numTreks);
		public AdventureStatus Status = new AdventureStatus(_numTreks);
		public PowerUpID? PowerUpId;

		public _AdventureSave(uint tournamentId)
		{
			TournamentId = tournamentId;
		}
	}

	private Dictionary<AdventureID, _AdventureSave> _saves = new Dictionary<AdventureID, _AdventureSave>();

	/// <summary>
	/// Whether a run of tournament id is saved and not finished, so it can be resumed.
	/// </summary>
	public bool HasSavedTournamentData(uint id)
	{
		foreach (_AdventureSave save in _saves.Values)
		{
			if (save.TournamentId == id && id != TournamentSystem.InvalidTournamentId && !save.Status.IsFinished())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Starts a fresh run of tournament tournamentId in adventure: empty stats and status, no
	/// power-up.
	/// </summary>
	public void ResetAdventure(uint tournamentId, AdventureID adventure)
	{
		_saves[adventure] = new _AdventureSave(tournamentId);
	}

	/// <summary>
	/// The saved stats of adventure's run. The object returned is the one kept here, so changes to
	/// it are kept too.
	/// </summary>
	public AdventureStats GetAdventureStats(AdventureID adventure)
	{
		return _GetSave(adventure).Stats;
	}

	public void SetAdventureStats(uint id, AdventureID adventure, AdventureStats stats)
	{
		_GetSave(id, adventure).Stats = stats;
	}

	/// <summary>
	/// The saved status of adventure's run; like GetAdventureStats, the object kept here.
	/// </summary>
	public AdventureStatus GetAdventureStatus(AdventureID adventure)
	{
		return _GetSave(adventure).Status;
	}

	public void SetAdventureStatus(uint id, AdventureID adventure, AdventureStatus status)
	{
		_GetSave(id, adventure).Status = status;
	}

	public PowerUpID? GetPowerupId(AdventureID adventure)
	{
		return _GetSave(adventure).PowerUpId;
	}

	public void SetPowerUpId(uint id, AdventureID adventure, PowerUpID? powerUpId)
	{
		_GetSave(id, adventure).PowerUpId = powerUpId;
	}

	public void Write()
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			context.Write(m_saveCheck, true);

			foreach (AdventureID adventure in Enum<AdventureID>.GetValues())
			{
				string prefix = "adventure" + (int)adventure;
				_AdventureSave save;
				bool hasSave = _saves.TryGetValue(adventure, out save);

				context.Write(prefix + "Saved", hasSave);
				if (hasSave)
				{
					context.Write(prefix + "TournamentId", save.TournamentId);
					context.Write(prefix + "PowerUpId", Utils.ConvertNullableIntToInt(save.PowerUpId.HasValue ? (int?)(int)save.PowerUpId.Value : null));
					save.Stats.Save(context, prefix + "Stats");
					save.Status.Save(context, prefix + "Status");
				}
			}
		}
	}

	/// <summary>
	/// Replaces what is held with what the current account has saved (nothing if it has never
	/// saved).
	/// </summary>
	public void Read()
	{
		_saves.Clear();

		if (!SaveRepository.Instance.HasKey(_GetSaveKey(), m_saveCheck))
		{
			return;
		}

		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			foreach (AdventureID adventure in Enum<AdventureID>.GetValues())
			{
				string prefix = "adventure" + (int)adventure;
				if (context.Read<bool>(prefix + "Saved"))
				{
					_AdventureSave save = new _AdventureSave(context.Read<uint>(prefix + "TournamentId"));
					int? powerUpId = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "PowerUpId"));
					save.PowerUpId = powerUpId.HasValue ? (PowerUpID?)(PowerUpID)powerUpId.Value : null;
					save.Stats.Load(context, prefix + "Stats");
					save.Status.Load(context, prefix + "Status");
					_saves[adventure] = save;
				}
			}
		}
	}

	/// <summary>
	/// The run kept for adventure, made empty (belonging to no tournament) when there is none.
	/// </summary>
	private _AdventureSave _GetSave(AdventureID adventure)
	{
		_AdventureSave save;
		if (!_saves.TryGetValue(adventure, out save))
		{
			save = new _AdventureSave(TournamentSystem.InvalidTournamentId);
			_saves[adventure] = save;
		}
		return save;
	}

	/// <summary>
	/// The run kept for adventure, now belonging to tournament id. A run kept for another
	/// tournament is replaced by an empty one first.
	/// </summary>
	private _AdventureSave _GetSave(uint id, AdventureID adventure)
	{
		_AdventureSave save = _GetSave(adventure);
		if (save.TournamentId != id)
		{
			save = new _AdventureSave(id);
			_saves[adventure] = save;
		}
		return save;
	}

	private string _GetSaveKey()
	{
		return m_saveKey + NetworkAccount.Instance.StringAccountId;
	}
}
