using System;

/// <summary>
/// Private Debug Adventure Single Stand Stat, used to allow Debug Adventure mode to clear stats after
/// each play through.
/// </summary>
public class DebugAdventureSingleStandStats
{
    /// <summary>
    /// Holds only the most recent stand, so each add replaces the previous stats.
    /// </summary>
    private StandStats _lastPlayedStand;

    /// <summary>
    /// Adds the stand.
    /// </summary>
    /// <param name="standStats">Stand stats.</param>
    public void AddStand( StandStats standStats )
    {
        _lastPlayedStand = standStats;
    }

    public StandStats GetLastStandStats()
    {
        return _lastPlayedStand;
    }
}
