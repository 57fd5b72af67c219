/*
 * Accumulates one bonus round's shots, hits and per-hit combo values, then turns them into an
 * accuracy percentage, a rank and a score. Callers report events through ShotTaken, TargetHit,
 * IncreaseCombo and HitExtraBonusTarget, and set TargetsTotal and PointsPerTarget before calling
 * CalculateScore once the round ends. GetScoreTotal then returns ScoreBeforeBonus, and the time
 * bonus is kept apart in BonusScore. Save and Load persist a subset of the fields under keys
 * prefixed with the given string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class BonusStats
{
	public BonusID? SelectedBonusID
	{
		get;
		set;
	}
	public int TargetsHit
	{
		get;
		private set;
	}
	public int TargetsMiss
	{
		get;
		private set;
	}
	public int TotalCombo
	{
		get;
		private set;
	}
	/// <summary>
	/// Each entry is the combo value recorded at one combo hit. CalculateScore sums PointsPerTarget
	/// times each entry, and GetCurrentCombo reads the last one.
	/// </summary>
	public List<int> _comboList;
	public int ShotsTaken
	{
		get;
		private set;
	}
	public int ScoreBeforeBonus
	{
		get;
		private set;
	}
	public int BonusScore
	{
		get;
		private set;
	}
	public int TargetsTotal 
	{ 
		get;  
		set;
	}
	/// <summary>
	/// Settable from outside but readable only inside the class, where CalculateScore multiplies
	/// each combo entry by it.
	/// </summary>
	public int PointsPerTarget
	{
		private get;
		set;
	}
	public bool HasDoublePerfect
	{
		get;
		private set;
	}
	
	const int _bronzeBonus = 100;
	const int _silverBonus = 150;
	const int _goldBonus = 200;
	const int _perfectBonus = 300;
	const int _killedAllBonus = 150;
	const int _doublePerfect = 2000;
	const int _timeBonus = 25;
	
	const int _bronzeAcc = 70;
	const int _silverAcc = 80;
	const int _goldAcc = 90;
	const int _perfectAcc = 100;
		
	public BonusStats()
	{
		TargetsHit = 0;
		TargetsMiss = 0;
		ShotsTaken = 0;
		ScoreBeforeBonus = 0;
		BonusScore = 0;
		TotalCombo = 0;
		HasDoublePerfect = false;
		_comboList = new List<int>();
	}
	
	public int GetAccuracy()
	{
		// This is an integer percentage that truncates, and zero shots divide by 1 instead of 0.
		// For example, 9 hits in 10 shots gives 90 and 2 hits in 3 shots gives 66.
		return (100 * TargetsHit / (ShotsTaken == 0 ? 1 : ShotsTaken));
	}
	
	public Rank GetRank()
	{
		int acc = GetAccuracy();
		// Only exactly 100 ranks Perfect, and the rest fall through descending thresholds. For
		// example, 95 gives Gold, 85 gives Silver and 69 gives None.
		if(acc == _perfectAcc)
		{
			return Rank.Perfect;
		}
		else if(acc >= _goldAcc)
		{
			return Rank.Gold;
		}
		else if(acc >= _silverAcc)
		{
			return Rank.Silver;
		}
		else if(acc >= _bronzeAcc)
		{
			return Rank.Bronze;
		}
		else
		{
			return Rank.None;
		}
	}
	
	public void CalculateScore(int timeRemaining)
	{
		int rankBonus = 0;
		int killAllBonus = (AllTargetsHit() ? _killedAllBonus : 0);
		Rank currentRank = GetRank();
		
		// Reset before summing so that repeated calls recompute the score instead of adding to it.
		// For example, combos [1, 2, 3] at 10 points per target give 60.
		ScoreBeforeBonus = 0;
		foreach(int combo in _comboList)
		{
			ScoreBeforeBonus += PointsPerTarget * combo;
		}
		
		// A perfect rank with every target hit, outside infinite play, adds 2000 in place of both
		// the rank bonus and the kill-all bonus.
		if(killAllBonus == _killedAllBonus && currentRank == Rank.Perfect && !GameStatus.Instance.BonusInfinitePlay)
		{
			ScoreBeforeBonus += _doublePerfect;
			HasDoublePerfect = true;
		}
		else
		{	
			if(currentRank == Rank.Perfect)
				rankBonus = _perfectBonus;
			else if(currentRank == Rank.Gold)
				rankBonus = _goldBonus;
			else if(currentRank == Rank.Silver)
				rankBonus = _silverBonus;
			else if(currentRank == Rank.Bronze)
				rankBonus = _bronzeBonus;
			
			ScoreBeforeBonus += (rankBonus + killAllBonus);
		}
		
		// This uses +=, so each call adds again. For example, 10 seconds remaining adds 250.
		BonusScore += (timeRemaining * _timeBonus);
	}
		
	public int GetScoreTotal()
	{
		return ScoreBeforeBonus;
	}
	
	public void TargetHit()
	{
		TargetsHit++;
	}
	
	public void TargetMiss(int health)
	{
		TargetsMiss += health;
	}
	
	public void IncreaseCombo(int combo)
	{
		_comboList.Add(combo);
	}
		
	public void ShotTaken()
	{
		ShotsTaken++;
	}
	
	public void HitExtraBonusTarget()
	{
		// Undoes one ShotTaken count, so that shot is left out of the accuracy divisor.
		ShotsTaken--;
	}
	
	public bool AllTargetsHit()
	{
		// This is exact equality, so TargetsTotal must be set before CalculateScore is called.
		return TargetsHit == TargetsTotal;
	}
	
	public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString)
	{
		// The nullable ID goes through int? and Utils into a plain int for storage, and Load
		// reverses the conversion.
		saveContext.Write(adventureTypeString + "SelectedBonusID", Utils.ConvertNullableIntToInt((int?)SelectedBonusID));
		saveContext.Write(adventureTypeString + "TargetsHit", TargetsHit);
		saveContext.Write(adventureTypeString + "ShotsTaken", ShotsTaken);
		saveContext.Write(adventureTypeString + "ScoreBeforeBonus", ScoreBeforeBonus);
		saveContext.Write(adventureTypeString + "BonusScore", BonusScore);
		saveContext.Write(adventureTypeString + "TargetsTotal", TargetsTotal);
		saveContext.Write(adventureTypeString + "PointsPerTarget", PointsPerTarget);
	}
	
	public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString)
	{
		SelectedBonusID = (BonusID?)Utils.ConvertIntToNullableInt(saveContext.Read<int>(adventureTypeString + "SelectedBonusID"));
		TargetsHit = saveContext.Read<int>(adventureTypeString + "TargetsHit");
		ShotsTaken = saveContext.Read<int>(adventureTypeString + "ShotsTaken");
		ScoreBeforeBonus = saveContext.Read<int>(adventureTypeString + "ScoreBeforeBonus");
		BonusScore = saveContext.Read<int>(adventureTypeString + "BonusScore");
		TargetsTotal = saveContext.Read<int>(adventureTypeString + "TargetsTotal");
		PointsPerTarget = saveContext.Read<int>(adventureTypeString + "PointsPerTarget");
	}
	
	public void GiveDoublePerfect()
	{
		// When TargetsTotal is positive, this gives 100 accuracy and all targets hit, so the next
		// CalculateScore takes the 2000 branch unless infinite play is on.
		TargetsHit = TargetsTotal;
		ShotsTaken = TargetsTotal;
	}
	
	public int GetCurrentCombo()
	{
		if(_comboList.Count > 0)
		{
			return _comboList[_comboList.Count-1];
		}
		else
		{
			return 0;
		}
	}
}
