/*
 * Holds one bonus game's results (bonus ID, score, targets shot, rank and accuracy) plus the
 * badges and bonus game unlocked with it. Callers fill it through the Report and Add methods, read
 * it back through the properties and getters, and empty it with Reset. Nothing is saved, so the
 * data lasts only as long as the instance.
 */
using System.Collections.Generic;

public class BonusOnlySummaryTracker
{
    public BonusOnlySummaryTracker()
    {
        BonusID = null;
        BonusGameScore = 0;
        BonusGameAccuracy = 0;
        BonusGameRank = Rank.None;
        _unlockedBadges = new List<BadgeID>();
        _unlockedBonus = null;
    }

    public BonusID? BonusID { get; private set; }

    public Rank BonusGameRank {get; private set;}
    public int BonusGameScore {get; private set;}
    public int BonusGameAccuracy {get; private set;}
    public int BonusGameBonusTargets {get; private set;}

    private List<BadgeID> _unlockedBadges;
    private BonusID? _unlockedBonus;

    public void Reset()
    {
        BonusID = null;
        BonusGameScore = 0;
        BonusGameAccuracy = 0;
        BonusGameRank = Rank.None;
        BonusGameBonusTargets = 0;
        // A new list replaces the old one instead of clearing it, so a list handed out earlier by
        // GetUnlockedBadges keeps its entries but no longer tracks this object.
        _unlockedBadges = new List<BadgeID>();
        _unlockedBonus = null;
    }

    public void ReportTrekBonusSummary(BonusID bonusId, int totalScore, int bonusTargetsShot)
    {
        BonusID = bonusId;
        BonusGameScore = totalScore;
        BonusGameBonusTargets = bonusTargetsShot;
    }

    public void ReportTrekBonusRank(Rank rank, int accuracy)
    {
        BonusGameRank = rank;
        BonusGameAccuracy = accuracy;
    }


    public List<BadgeID> GetUnlockedBadges()
    {
        // Returns the live list, not a copy, so a caller's changes show up here.
        return _unlockedBadges;
    }

    public BonusID? GetUnlockedBonusGame()
    {
        return _unlockedBonus;
    }


    public void AddUnlockedBadges(List<Badge> unlockedBadges)
    {
        foreach (Badge badge in unlockedBadges)
        {
            UnityEngine.Debug.Log("Add an unlocked Badge: " + badge._badgeID);
            _unlockedBadges.Add(badge._badgeID);
        }
    }

    public void AddUnlockedBadgesByID(List<BadgeID> unlockedBadgesID)
    {
        foreach (BadgeID badgeID in unlockedBadgesID)
        {
            UnityEngine.Debug.Log("Add an unlocked Badge: " + badgeID);
            _unlockedBadges.Add(badgeID);
        }
    }

    public void AddUnlockedBonusGame(BonusID unlockedBonus)
    {
        UnityEngine.Debug.Log("Add an unlocked Bonus Game: " + unlockedBonus);
        // Only one unlocked bonus is held; a later call replaces the earlier value.
        _unlockedBonus = unlockedBonus;
    }
}
