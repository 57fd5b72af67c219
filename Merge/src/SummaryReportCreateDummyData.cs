/*
 * In the editor scene, Awake selects the same fixed SingleTrek adventure, trek, stand and version.
 * It then fills TrekSummaryTracker with trek-site, badge, bonus-game and power-up entries built
 * from its inspector fields, so the summary report has content to show. Outside that scene it does
 * nothing, and the coin step adds nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class SummaryReportCreateDummyData : MonoBehaviour
{
    public PowerUpID[]			    _unlockedPowerUps;
    public BadgeID[]			    _earnedBadges;
    public BonusID 					_unlockedBonus;

    private void Awake()
    {
        if (Utils.IsCurrentEditorScene())
        {
            GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
            GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
            GameStatus.Instance._selectedTrek = TrekID.Keyser;
            GameStatus.Instance._selectedStand = StandID.Stand1;
            GameStatus.Instance._selectedVersion = VersionID.Version1;

            SetupAdventureSummaryDummyData();
            SetupBadgeSummaryDummyData();
            SetupBonusGameSummaryDummyData();
            SetupPowerUpSummaryDummyData();
            SetupCoinSummaryDummyData();
        }
    }

    private void SetupAdventureSummaryDummyData()
    {
        GameStatus.Instance.TrekSummaryTracker.AddDummyTrekSitesSummary();
    }

    private void SetupBadgeSummaryDummyData()
    {
        // The inspector array is copied into a list, since AddUnlockedBadgesByID takes a
        // List<BadgeID>.
        List<BadgeID> badgeIDs = new List<BadgeID>();

        for (int i = 0; i < _earnedBadges.Length; i++)
        {
            badgeIDs.Add(_earnedBadges[i]);
        }

        GameStatus.Instance.TrekSummaryTracker.AddUnlockedBadgesByID(badgeIDs);
    }

    private void SetupBonusGameSummaryDummyData()
    {
        // A bonus game is always added, even when _unlockedBonus is left at its default value.
        GameStatus.Instance.TrekSummaryTracker.AddUnlockedBonusGame(_unlockedBonus);
    }

    private void SetupPowerUpSummaryDummyData()
    {
        // Same array-to-list copy as for the badges, in inspector order.
        List<PowerUpID> pUpIDs = new List<PowerUpID>();

        for (int i = 0; i < _unlockedPowerUps.Length; i++)
        {
            pUpIDs.Add(_unlockedPowerUps[i]);
        }

        GameStatus.Instance.TrekSummaryTracker.AddUnlockedPowerUps(pUpIDs);
    }
    
    private void SetupCoinSummaryDummyData()
    {
        //not needed for anything as coins aren't reported until after shot report. It's stored in CoinManager
    }
}
