/*
 * Tracks play progress of one trek as an overall status, a bonus game status and one status per
 * stand. Starting any stand marks the trek in progress and finishing the bonus marks it finished;
 * finishing every stand only makes IsBonusTime true and leaves the trek status alone. Save and
 * Load use keys prefixed by the caller's string.
 */
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

public class TrekStatus 
{
    private PlayStatus _trekStatus; //Current player's status in current trek
    private PlayStatus _bonusStatus; //Current player's status of current trek's bonus game
    private List<PlayStatus> _standStatus; //Current player's status of current trek's stands
    private int _numStands = StandStatus.NumStandsInTrek; //Number of stands

    public TrekStatus()
    {
        _trekStatus = PlayStatus.NotStarted;
        _bonusStatus = PlayStatus.NotStarted;
        _standStatus = Enumerable.Repeat(PlayStatus.NotStarted, _numStands).ToList();
    }

    public void UpdateStandStatus(StandID? standID, PlayStatus standStatus)
    {
        // The modulo folds a larger ID back into range, e.g. with 5 stands ID 7 maps to stand 2; a
        // null standID throws on Value.
        _standStatus[(int)standID.Value % _numStands] = standStatus;
        if (standStatus == PlayStatus.InProgress)
        {
            _trekStatus = PlayStatus.InProgress;
        }
    }

    public void UpdateBonusStatus(PlayStatus bonusStatus)
    {
        _bonusStatus = bonusStatus;

        if (_bonusStatus == PlayStatus.Finished)
        {
            _trekStatus = PlayStatus.Finished;
        }
    }

    public bool IsFinished()
    {
        return _trekStatus == PlayStatus.Finished;
    }

    public bool IsInProgress()
    {
        return _trekStatus == PlayStatus.InProgress;
    }

    public bool IsTrekFinished()
    {
        return _trekStatus == PlayStatus.Finished;
    }

    public bool IsStandFinished(StandID? standID)
    {
        return _standStatus[(int)standID.Value % _numStands] == PlayStatus.Finished;
    }

    public int GetNumStandsWithStatus(PlayStatus status)
    {
        int count = 0;
        foreach (PlayStatus s in _standStatus)
        {
            if(s == status)
                count ++;
        }
        return count;
    }

    public PlayStatus GetStandStatus(StandID standId)
    {
        // Unlike UpdateStandStatus, no modulo is applied, so the ID must already be in range.
        return _standStatus[(int)standId];
    }

    public void SetStandStatus(StandID standId, PlayStatus status)
    {
        _standStatus[(int)standId] = status;
    }

    /// <summary>
    /// True only when every stand is Finished; one NotStarted or InProgress stand makes it false.
    /// </summary>
    public bool IsBonusTime()
    {
		for (int i = 0; i < _numStands; ++i)
        {
            if (_standStatus[i] != PlayStatus.Finished)
            {
                return false;
            }
        }
        return true;
    }
    
    public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString)
    {
        saveContext.Write<PlayStatus>(adventureTypeString+"TrekStatus", _trekStatus);
        saveContext.Write<PlayStatus>(adventureTypeString+"BonusStatus", _bonusStatus);
        for(int i = 0; i < _numStands; i++)
		{
            saveContext.Write<PlayStatus>(adventureTypeString+"StandStatus"+i, _standStatus[i]);
        }
    }

    public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString)
    {
        _trekStatus = saveContext.Read<PlayStatus>(adventureTypeString+"TrekStatus");
        _bonusStatus = saveContext.Read<PlayStatus>(adventureTypeString+"BonusStatus");
        for(int i = 0; i < _numStands; i++)
		{
            // Relies on the list already sized by the constructor.
            _standStatus[i] = saveContext.Read<PlayStatus>(adventureTypeString+"StandStatus"+i);
        }
    }    
}
