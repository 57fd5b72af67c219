/*
 * Holds the data for one adventure-stats badge unlock rule as a serializable object: a criterion
 * enum picks which condition applies, and separate fields carry its threshold or target trek. Each
 * UnlockBy property compares the chosen criterion with one enum member, so for any declared value
 * exactly one of them is true. The value properties return their fields unchanged whatever the
 * criterion is set to, so which field goes with which criterion is left to the caller.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleAdventureStats
{
	/// <summary>
	/// Unity serializes enum fields by their integer value, so adding members anywhere but the end
	/// would change what saved rules select.
	/// </summary>
	public enum AdventureStatsCriterion
	{
		FinishAdventure,
		AccuracyOnSite,
		FirstHunterHero,
		PerfectSitesInARow,
		FinishTrek,
		EarnedGoldStars,
        ScoreOverInASite,
		MarksmanInARow
	}

	/// <summary>
	/// An unset field holds zero, which is FinishAdventure.
	/// </summary>
	public BadgeUnlockRuleAdventureStats.AdventureStatsCriterion _adventureStatsCriterion;

	public float _accuracyOnSite;

	public int _numPerfectSitesInARow;

	public int _numEarnedGoldStars;

    public int _scoreOverInASite;

	public TrekID _finishedTrekID;

	public int _numMarksmanInARow;
	
	public bool UnlockByFinishAdventure
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.FinishAdventure;
		}
	}
	
	public bool UnlockByAccuracyOnSite
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.AccuracyOnSite;
		}
	}

	public bool UnlockByFirstHunterHero
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.FirstHunterHero;
		}
	}
	
	public bool UnlockByPerfectSitesInARow
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.PerfectSitesInARow;
		}
	}
	
	public bool UnlockByFinishTrek
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.FinishTrek;
		}
	}
	
	public bool UnlockByEarnedGoldStars
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.EarnedGoldStars;
		}
	}

    public bool UnlockByScoreOverInASite
    {
        get
        {
            return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.ScoreOverInASite;
        }
    }
	
	public bool UnlockByMarksmansInARow
	{
		get
		{
			return _adventureStatsCriterion == BadgeUnlockRuleAdventureStats.AdventureStatsCriterion.MarksmanInARow;
		}
	}
	
	public float SiteAccuracy
	{
		get
		{
			return _accuracyOnSite;
		}
	}
	
	public int NumPerfectSitesInARow
	{
		get
		{
			return _numPerfectSitesInARow;
		}
	}

	public int NumMarksmansInARow
	{
		get
		{
			return _numMarksmanInARow;
		}
	}

	public TrekID FinishedTrekID
	{
		get
		{
			return _finishedTrekID;
		}
	}
	
	public int NumEarnedGoldStars
	{
		get
		{
			return _numEarnedGoldStars;
		}
	}

    public int ScoreOverInASite
    {
        get
        {
            return _scoreOverInASite;
        }
    }
}
