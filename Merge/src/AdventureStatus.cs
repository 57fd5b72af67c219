/*
 * Tracks whether an adventure and each of its treks is not started, in progress or finished, with
 * one TrekStatus per trek indexed by the trek value modulo the trek count. Any stand update marks
 * the adventure InProgress. The adventure becomes Finished only when a bonus update finds every
 * trek finished. Save and Load persist the adventure status and all treks under prefixed keys,
 * while SaveTrekStatus rewrites just the selected trek's entry.
 */
using UnityEngine;

public class AdventureStatus {

  public AdventureStatus(int numTreks) {
    _numTreks = numTreks;
    this.PlayStatus = PlayStatus.NotStarted;

    _trekStatus = new TrekStatus[numTreks];

    for (int trekNum = 0; trekNum < numTreks; ++trekNum) {
      _trekStatus[trekNum] = new TrekStatus();
    }
  }

  public PlayStatus PlayStatus { get; private set; }

  public bool IsFinished() {
    return (this.PlayStatus == PlayStatus.Finished);
  }

  public bool IsTrekFinished(TrekID trekID) {
    return (_trekStatus[(int)(trekID) % _numTreks].IsFinished());
  }

  public bool IsTrekStarted(TrekID trekID) {
    return (_trekStatus[(int)(trekID) % _numTreks].IsInProgress());
  }

  public bool IsStandFinished(TrekID trekID, StandID standID) {
    return (_trekStatus[(int)(trekID) % _numTreks].IsStandFinished(standID));
  }

  public bool IsBonusTime(TrekID trekID) {
    return (_trekStatus[(int)(trekID) % _numTreks].IsBonusTime());
  }

  public int GetNumStandsWithStatus(PlayStatus status) {
    int standsWithStatus = 0;

    foreach (var trekStatus in _trekStatus) {
      standsWithStatus += trekStatus.GetNumStandsWithStatus(status);
    }

    return standsWithStatus;
  }

  public void UpdateStandStatus(TrekID trekID, StandID standID, PlayStatus standStatus) {
    // Every stand update sets the adventure to InProgress, including one made after it was
    // Finished.
    this.PlayStatus = PlayStatus.InProgress;

    _trekStatus[(int)(trekID) % _numTreks].UpdateStandStatus(standID, standStatus);
  }

  public void UpdateBonusStatus(TrekID trekID, PlayStatus bonusStatus) {
    _trekStatus[(int)(trekID) % _numTreks].UpdateBonusStatus(bonusStatus);

    // After the trek status is finished --up the AdventureStatus, once they are all finished for the
    // adventure --set the bool to true--
    bool allTreksFinished = true;

    // Checks every trek, not only the one just updated, so the adventure flips to Finished only
    // when the last unfinished trek completes its bonus.
    foreach (var trekStatus in _trekStatus) {
      if (!trekStatus.IsFinished()) {
        allTreksFinished = false;
      }
    }

    // If all the adventure is finished, set the play status for the adventure to finished
    if (allTreksFinished) {
      this.PlayStatus = PlayStatus.Finished;
    }
  }

  public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString) {
    saveContext.Write<int>(adventureTypeString + "AdventureStatusNumTreks", _numTreks);
    saveContext.Write<PlayStatus>(adventureTypeString + "AdventureStatusStatus", this.PlayStatus);

    for ( var index = 0; index < _numTreks; index++){
      _trekStatus[index].Save(saveContext, adventureTypeString + "AdventureStatusTrekStatus" + index.ToString());
    }
  }

  public void SaveTrekStatus(SaveRepository.SaveContext saveContext, string adventureTypeString) {
    // Uses the same slot mapping and key suffix as Save, so it overwrites only the selected trek's
    // saved entry and leaves the others in place.
    _trekStatus[(int)GameStatus.Instance._selectedTrek % _numTreks].Save(saveContext, adventureTypeString + "AdventureStatusTrekStatus" + ((int)GameStatus.Instance._selectedTrek % _numTreks).ToString());
  }

  public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString) {
    // The existing _trekStatus array is reused, so it must already hold at least the saved trek
    // count.
    _numTreks = saveContext.Read<int>(adventureTypeString + "AdventureStatusNumTreks");
    this.PlayStatus = saveContext.Read<PlayStatus>(adventureTypeString + "AdventureStatusStatus");

    for ( var index = 0; index < _numTreks; index++){
      _trekStatus[index].Load(saveContext, adventureTypeString + "AdventureStatusTrekStatus" + index.ToString());
    }
  }

  public int _numTreks;
  public TrekStatus[] _trekStatus;
}
