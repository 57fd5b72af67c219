/*
 * Decides which badges a finished play session earns and reports progress toward badges.
 * UnlockBadges takes an adventure's badges from _badgeData and drops those BadgeTracker already
 * records as unlocked. It sends each remaining badge, by its rule's criterion, to a BadgeUnlockBy
 * method that compares the rule's thresholds with GameStatus stats and appends any match to
 * unlockedBadges. That list is the shared state: it is cleared at the start of each evaluation, so
 * callers must read it through HasUnlockedBadges or GetUnlockedBadges before the next call.
 * BadgeProgress uses the same criterion dispatch to build "current/target" strings, and Instance
 * finds or creates the single manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BadgeManager : MonoBehaviour {
	/// <summary>
	/// Every badge lookup goes through this object, so it must be assigned before any method here
	/// runs. It is public, so Unity serializes it.
	/// </summary>
	public BadgeData _badgeData;

	/// <summary>
	/// Gates only the success logs; the "not Setup Correctly" and undefined-criterion logs print
	/// regardless.
	/// </summary>
	private bool SHOWDEBUG = true;
	
	/// <summary>
	/// Holds the badges unlocked by the latest UnlockBadges call plus any added through
	/// AddUnlockedBadge. GetUnlockedBadges hands out this same list object, so callers see later
	/// additions and clears.
	/// </summary>
	private List<Badge> unlockedBadges = new List<Badge>();

	private static BadgeManager _instance = null;
	/// <summary>
	/// Set by OnApplicationQuit so that Instance stops finding or creating a manager during
	/// teardown.
	/// </summary>
	private static bool _isShuttingDown = false;
	public BadgeManager() { }

	void Awake() {
	}

	public void UnlockBadges(AdventureID advID) {
		// Tournament, async challenge and async replay modes never award badges. The early return
		// also skips ClearUnlockedBadges, so the previous results stay in the list.
		if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament
		|| GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge
		|| GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay ) {
			return;
		}


		// Clearing first leaves only this evaluation's results in the list. This method only fills
		// the list; it never marks anything unlocked in BadgeTracker.
		ClearUnlockedBadges();

		IEnumerable badges = _badgeData.GetBadges(advID);
		foreach(Badge badge in badges) {
			// A badge is skipped when the tracker already has it unlocked. In BonusOnly mode,
			// every badge whose criterion is not Bonus is skipped as well.
			if(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID)
			 || (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly && badge.UnlockRule._criterion != BadgeUnlockRule.Criterion.Bonus) ) {
				continue;
			}
			
			CheckBadgeUnlock(badge);
		}
	}

	/// <summary>
	/// The inner _adventureID test ignores any returned badge that belongs to another adventure.
	/// Only badges the tracker reports as unlocked are counted.
	/// </summary>
	public int GetNumBadgesUnlockedInAdventure(AdventureID advID) {
		int answer = 0;
		IEnumerable badges = _badgeData.GetBadges(advID);
		foreach(Badge badge in badges) {
			if(badge._adventureID == advID) {
				if(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID)) {
					answer++;
				}
			}
		}

		return answer;
	}

	public int GetTotalBadgesUnlocked() {
		int answer = 0;

        // Casts each index from 0 to count-1 to AdventureID, so it relies on the enum values being
        // contiguous from zero. With three values it sums adventures 0, 1 and 2.
        for (int i = 0; i < Enum<AdventureID>.GetValuesCount(); i++ ) {
            AdventureID advID =  (AdventureID)i;
			answer += GetNumBadgesUnlockedInAdventure(advID);
		}
		return answer;
	}

	public int GetTotalNumBadges() {
		// Counts defined badges, unlocked or not.
		return _badgeData.GetNumBadges();
	}

	/// <summary>
	/// Each handler appends to unlockedBadges itself. An unknown criterion only logs and unlocks
	/// nothing.
	/// </summary>
	private void CheckBadgeUnlock(Badge badge) {
		switch(badge.UnlockRule._criterion) {
			case BadgeUnlockRule.Criterion.BuckKill:
				BadgeUnlockByBuckKill(badge);
				break;
			case BadgeUnlockRule.Criterion.CritterKill:
				BadgeUnlockByCritterKill(badge);
				break;
			case BadgeUnlockRule.Criterion.BuckCritterKill:
				BadgeUnlockByBuckCritterKill(badge);
				break;
			case BadgeUnlockRule.Criterion.Bonus:
				BadgeUnlockByBonus(badge);
				break;
			case BadgeUnlockRule.Criterion.PowerUp:
				BadgeUnlockByPowerUp(badge);
				break;
			case BadgeUnlockRule.Criterion.Resource:
				BadgeUnlockByResource(badge);
				break;
			case BadgeUnlockRule.Criterion.AdventureStats:
				BadgeUnlockByAdventureStats(badge);
				break;
			case BadgeUnlockRule.Criterion.Tutorial:
				BadgeUnlockByTutorial(badge);
				break;
			default:
				Debug.Log("Badge Criterion is Undefined. Undefined BadgeID is: " + badge._badgeID);
				break;
		}
	}

	/// <summary>
	/// The flags are tested in a fixed order and only the first true one is evaluated, so a rule
	/// with several flags set acts as the earliest one. The single-shot and any-site checks read
	/// the most recent site's last-stand stats and need them non-null. The trek and adventure
	/// checks read cumulative BadgeTracker data.
	/// </summary>
	private void BadgeUnlockByBuckKill(Badge badge) {
		AdventureID advID = badge._adventureID;
		// trekID is used only by the kill-all-in-trek branch, and numBucksKilled only by the count
		// branch.
		TrekID trekID = badge.UnlockRule.BuckKill.CheckedTrek;
		int numBucksKilled = badge.UnlockRule.BuckKill.NumBucksKilled;

		if(badge.UnlockRule.BuckKill.UnlockByKillBuckWithSingleShot) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && GameStatus.Instance.Player.GetLastStandStats()._hasSingleShotBuckKill) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill a Buck with Single Shot");
			}
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInAnySite) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && GameStatus.Instance.Player.GetLastStandStats().IsAllBucksKilled()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill All Bucks in Single Site");
			}
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInTrek) {
			if(GameStatus.Instance.BadgeTracker.IsAllBucksKilledInTrek(trekID)) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill All Bucks in Trek " + trekID);
			}
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInAdventure) {			
			if(GameStatus.Instance.BadgeTracker.IsAllBucksKilledInAdventure(advID)) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill All Bucks in Adventure " + advID);
			}
		} else if(badge.UnlockRule.BuckKill.UnlockByKillNumBucksInAdventure) {
			// The threshold is inclusive: with NumBucksKilled = 10, a tracker count of 10 or 12
			// unlocks, and 9 does not.
			if(GameStatus.Instance.BadgeTracker.GetNumBuckKilledInAdventure(advID) >= numBucksKilled) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill #Bucks in Adventure " + GameStatus.Instance.BadgeTracker.GetNumBuckKilledInAdventure(advID) + " >= " + numBucksKilled);
			}
		} else {
			Debug.Log("Badge Unlock Rule By Buck Kill not Setup Correctly. BadgeID: " + badge._badgeID);
		}
	}

	/// <summary>
	/// Same first-true-flag order as the buck handler. The any-site branch compares the threshold
	/// with the last stand's critter count, and the other branches compare it with BadgeTracker
	/// totals for the trek or the adventure.
	/// </summary>
	private void BadgeUnlockByCritterKill(Badge badge) {
		AdventureID advID = badge._adventureID;
		TrekID trekID = badge.UnlockRule.CritterKill.CheckedTrek;
		int numCrittersKilled = badge.UnlockRule.CritterKill.NumCrittersKilled;

		if(badge.UnlockRule.CritterKill.UnlockByKillNumCrittersInAnySite) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && numCrittersKilled <= GameStatus.Instance.Player.GetLastStandStats().GetNumCrittersKilled()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill " + GameStatus.Instance.Player.GetLastStandStats().GetNumCrittersKilled() + " Critters in a site, over " + numCrittersKilled);
			}	
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumAnyCrittersInTrek) {
			if(GameStatus.Instance.BadgeTracker.GetNumCritterKilledInTrek(trekID) >= numCrittersKilled) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill #Critters in " + trekID + " # " + GameStatus.Instance.BadgeTracker.GetNumCritterKilledInTrek(trekID) + " >= " + numCrittersKilled);
			}
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumAnyCrittersInAdventure) {
			if(GameStatus.Instance.BadgeTracker.GetNumCritterKilledInAdventure(advID) >= numCrittersKilled) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill #Critters in Adv, # " + GameStatus.Instance.BadgeTracker.GetNumCritterKilledInAdventure(advID) + " >= " + numCrittersKilled);
			}		
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumSpecificCrittersInAdventure) {
			// Which critters count as "specific" is decided inside BadgeTracker; this only
			// compares its per-adventure count with the threshold.
			if(GameStatus.Instance.BadgeTracker.GetNumSpecificCritterKilledInAdventure(advID) >= numCrittersKilled) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill #Critters in Adv, # " + GameStatus.Instance.BadgeTracker.GetNumSpecificCritterKilledInAdventure(advID) + " >= " + numCrittersKilled);
			}
		} else {
			Debug.Log("Badge Unlock Rule By Critter Kill not Setup Correctly. BadgeID: " + badge._badgeID);
		}
	}

	/// <summary>
	/// Every branch needs last-stand stats and combines two conditions that must both hold for that
	/// same site.
	/// </summary>
	private void BadgeUnlockByBuckCritterKill(Badge badge) {
		if(badge.UnlockRule.BuckCritterKill.UnlockByKillAllBucksAllCritters) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && GameStatus.Instance.Player.GetLastStandStats().IsAllBucksKilled()
			 && GameStatus.Instance.Player.GetLastStandStats().IsAllCrittersKilled()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill All Bucks All Critters");
			}
		} else if(badge.UnlockRule.BuckCritterKill.UnlockByKillAllBucksNoCritter) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null
			 && GameStatus.Instance.Player.GetLastStandStats().IsAllBucksKilled()
			 && GameStatus.Instance.Player.GetLastStandStats().IsNoCrittersKilled()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill All Bucks but No Critter");
			}
		} else if(badge.UnlockRule.BuckCritterKill.UnlockByKillNoBuckAllCritters) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null
			 && GameStatus.Instance.Player.GetLastStandStats().IsNoBuckKilled()
			 && GameStatus.Instance.Player.GetLastStandStats().IsAllCrittersKilled()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Kill No Buck but All Critters");
			}
		} else {
			Debug.Log("Badge Unlock Rule By BuckCritter Kill not Setup Correctly. BadgeID: " + badge._badgeID);
		}
	}

	/// <summary>
	/// Reads its data from one of two sources. In BonusOnly mode it uses BonusOnlySummaryTracker,
	/// whose BonusID must have a value and equal the rule's bonus game. In other modes it compares
	/// the rule's bonus game with the selected trek and reads the selected adventure's current
	/// bonus stats. Within each mode, only the first true flag is evaluated.
	/// </summary>
	private void BadgeUnlockByBonus(Badge badge) {
		BonusID targetBonusGameID = badge.UnlockRule.Bonus.CheckedBonusGame;
		int targetBonusScore = badge.UnlockRule.Bonus.BonusGameScoreOver;
		int targetBonusTargetNum = badge.UnlockRule.Bonus.NumBonusTargetsToShoot;

		if(GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly) {
			if(badge.UnlockRule.Bonus.UnlockByDoublePerfect) {
				if(GameStatus.Instance.BonusOnlySummaryTracker.BonusID.HasValue) {
                    // BonusID is nullable here, so == is lifted equality. The HasValue guard above
                    // means a missing bonus never matches.
                    if(targetBonusGameID == GameStatus.Instance.BonusOnlySummaryTracker.BonusID
					 && GameStatus.Instance.BonusOnlySummaryTracker.BonusGameRank == Rank.DoublePerfect) {	
						unlockedBadges.Add(badge);
						if(SHOWDEBUG) Debug.Log("Badge Unlocked By DoublePerfect at " + targetBonusGameID);
					}
				}
            } else if(badge.UnlockRule.Bonus.UnlockByBonusGameScoreOver) {
				if(GameStatus.Instance.BonusOnlySummaryTracker.BonusID.HasValue) {
					if(targetBonusGameID == GameStatus.Instance.BonusOnlySummaryTracker.BonusID
						&& targetBonusScore <= GameStatus.Instance.BonusOnlySummaryTracker.BonusGameScore) {
						unlockedBadges.Add(badge);
						if(SHOWDEBUG) Debug.Log("Badge Unlocked By score over " + targetBonusScore + " at " + targetBonusGameID);
					}
				}
            } else if(badge.UnlockRule.Bonus.UnlockedByShootingBonusGameBonusTarget) {
				if(GameStatus.Instance.BonusOnlySummaryTracker.BonusID.HasValue) {
					if(targetBonusGameID == GameStatus.Instance.BonusOnlySummaryTracker.BonusID
						 && targetBonusTargetNum <= GameStatus.Instance.BonusOnlySummaryTracker.BonusGameBonusTargets) {
						unlockedBadges.Add(badge);
						if(SHOWDEBUG) Debug.Log("Badge Unlocked By Shooting " + targetBonusTargetNum + " Bonus Targets at " + targetBonusGameID);
					}
				}
			} else {
				Debug.Log("Badge Unlock Rule By Bonus not Setup Correctly. BadgeID: " + badge._badgeID);
			}
		} else {
			if(badge.UnlockRule.Bonus.UnlockByDoublePerfect) {
				// Compares the enums by their integer values, so BonusID and TrekID numbering must
				// line up for a match. _selectedTrek.Value throws InvalidOperationException when
				// no trek is selected, so a trek must be selected in non-BonusOnly play.
				if((int)targetBonusGameID == (int)GameStatus.Instance._selectedTrek.Value
					&& GameStatus.Instance.Player.GetSelectedAdventureStats() != null 
					&& GameStatus.Instance.Player.GetSelectedAdventureStats().CurrentlyBonusIsDoublePerfect) {
					unlockedBadges.Add(badge);
					if(SHOWDEBUG) Debug.Log("Badge Unlocked By DoublePerfect at " + targetBonusGameID);
				}
			} else if(badge.UnlockRule.Bonus.UnlockByBonusGameScoreOver) {
				if((int)targetBonusGameID == (int)GameStatus.Instance._selectedTrek.Value
				 	&& GameStatus.Instance.Player.GetSelectedAdventureStats() != null 
				 	&& targetBonusScore <= GameStatus.Instance.Player.GetSelectedAdventureStats().CurrentlyBonusScore) {
					unlockedBadges.Add(badge);
					if(SHOWDEBUG) Debug.Log("Badge Unlocked By score over " + targetBonusScore + " at " + targetBonusGameID);
				}
			} else if(badge.UnlockRule.Bonus.UnlockedByShootingBonusGameBonusTarget) {
				if((int)targetBonusGameID == (int)GameStatus.Instance._selectedTrek.Value
				 	&& GameStatus.Instance.Player.GetSelectedAdventureStats() != null 
				 	&& targetBonusTargetNum <= GameStatus.Instance.Player.GetSelectedAdventureStats().CurrentBonusGameBonusTargets) {
					unlockedBadges.Add(badge);
					if(SHOWDEBUG) Debug.Log("Badge Unlocked By Shooting " + targetBonusTargetNum + " Bonus Targets at " + targetBonusGameID);
				}
			} else {
				Debug.Log("Badge Unlock Rule By Bonus not Setup Correctly. BadgeID: " + badge._badgeID);
			}
		}
	}

	/// <summary>
	/// The use-flag checks whether the player is currently using power-ups. The unlock-flag needs
	/// at least one earned power-up.
	/// </summary>
	private void BadgeUnlockByPowerUp(Badge badge) {
		if(badge.UnlockRule.PowerUp.UnlockByUsePowerUp) {
			if(GameStatus.Instance.Player.IsUsingPowerUps) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By Use PowerUp");
			}
		} else if(badge.UnlockRule.PowerUp.UnlockByUnlockPowerUp) {
			if(GameStatus.Instance.PowerUpManager.NumEarnedPowerUps() > 0) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By Unlock PowerUps");
			}
		} else {
			Debug.Log("Badge Unlock Rule By PowerUp not Setup Correctly. BadgeID: " + badge._badgeID);
		}
	}

	/// <summary>
	/// Has a single rule and no flag: the adventure's collected-resource count from BadgeTracker
	/// must reach NumResourceCollected, inclusive.
	/// </summary>
	private void BadgeUnlockByResource(Badge badge) {
		AdventureID advID = badge._adventureID;
		int resourceCount = badge.UnlockRule.Resource.NumResourceCollected;

		if(GameStatus.Instance.BadgeTracker.GetNumResourceCollectedInAdventure(advID) >= resourceCount) {
			unlockedBadges.Add(badge);
			if(SHOWDEBUG) Debug.Log("Badge unlocked by collect resources in Adv, # " + GameStatus.Instance.BadgeTracker.GetNumResourceCollectedInAdventure(advID) + " >= " + resourceCount);
		}
	}

	/// <summary>
	/// Only the first true flag is evaluated, in the order written. The accuracy, hunter-hero and
	/// site-score checks use last-stand stats and need them non-null. Finish-adventure, finish-trek
	/// and both streak counters come from BadgeTracker, and gold stars come from StarTracker.
	/// </summary>
	private void BadgeUnlockByAdventureStats(Badge badge) {
		AdventureID advID = badge._adventureID;
		// All the thresholds are read up front, but each branch uses at most one of them.
		float siteAccuracy = badge.UnlockRule.AdventureStats.SiteAccuracy;
		int numPerfectSitesInARow = badge.UnlockRule.AdventureStats.NumPerfectSitesInARow;
		int numEarnedGoldStars = badge.UnlockRule.AdventureStats.NumEarnedGoldStars;
		int scoreOverInASite = badge.UnlockRule.AdventureStats.ScoreOverInASite;
		int numMarksmansInARow = badge.UnlockRule.AdventureStats.NumMarksmansInARow;

		if(badge.UnlockRule.AdventureStats.UnlockByAccuracyOnSite) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && siteAccuracy <= GameStatus.Instance.Player.GetLastStandStats().GetAccuracy()) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By Site Accuracy " + GameStatus.Instance.Player.GetLastStandStats().GetAccuracy() + " over " + siteAccuracy);
			}	
		} else if(badge.UnlockRule.AdventureStats.UnlockByFinishAdventure) {
			if(GameStatus.Instance.BadgeTracker.IsAdventureFinishPlay(advID)) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Finish Play Adventure " + advID);
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByFirstHunterHero) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null
			 && GameStatus.Instance.Player.GetLastStandStats()._isHunterHero) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By FirstHunterHero");
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByPerfectSitesInARow) {
			// Streak counts are kept by BadgeTracker; this only checks that the current streak has
			// reached the threshold.
			if(GameStatus.Instance.BadgeTracker.PerfectSitesInARow >= numPerfectSitesInARow) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By PerfectSitesInARow " + GameStatus.Instance.BadgeTracker.PerfectSitesInARow + " times over " + numPerfectSitesInARow);	
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByFinishTrek) {
			if(GameStatus.Instance.BadgeTracker.IsTrekFinishPlay(badge.UnlockRule.AdventureStats.FinishedTrekID)) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by Finish Play Trek "  + badge.UnlockRule.AdventureStats.FinishedTrekID);
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByMarksmansInARow) {
			if(GameStatus.Instance.BadgeTracker.MarksmansInARow >= numMarksmansInARow) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By MarksmansInARow " + GameStatus.Instance.BadgeTracker.MarksmansInARow + " times over " + numMarksmansInARow);
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByEarnedGoldStars) {
			// The same index is passed to GetAdventureStarsSumFromInt in
			// BadgeProgressUnlockByAdventureStats, so the two must stay in step.
			int goldStarIndex = 3;
			if(numEarnedGoldStars <= GameStatus.Instance.StarTracker.GetAdventureStarsSumFromInt(advID, goldStarIndex)) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge unlocked by earned more than " + numEarnedGoldStars + " stars in Adventure.");
			}
		} else if(badge.UnlockRule.AdventureStats.UnlockByScoreOverInASite) {
			if(GameStatus.Instance.Player.GetLastStandStats() != null 
			 && scoreOverInASite <= GameStatus.Instance.Player.GetLastStandStats().Score) {
				unlockedBadges.Add(badge);
				if(SHOWDEBUG) Debug.Log("Badge Unlocked By Score Over " + scoreOverInASite);
			}
		} else {
			Debug.Log("Badge Unlock Rule By AdventureStats not Setup Correctly. BadgeID: " + badge._badgeID);
		}
	}
	
	private void BadgeUnlockByTutorial(Badge badge) {
		// GetValueOrDefault returns the enums' default values when nothing is selected, so this
		// handler does not throw the way .Value does in the bonus handler.
		TrekID curTrekID = GameStatus.Instance._selectedTrek.GetValueOrDefault();
		StandID curStandID = GameStatus.Instance._selectedStand.GetValueOrDefault();

		// Both adventure-one badges unlock at stand 3 of Keyser, trek 1. The one for Adv01Badge02
		// has no already-unlocked check here and relies on the filter in UnlockBadges.
		if(badge._badgeID == BadgeID.Adv01Badge04) {
			if(curTrekID == TrekID.Keyser && curStandID == StandID.Stand3
			 && !GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(BadgeID.Adv01Badge04)) {
				// Appends the instance looked up by ID from _badgeData rather than the badge
				// passed in.
				unlockedBadges.Add(_badgeData.GetBadge(BadgeID.Adv01Badge04));
			}
		} else if (badge._badgeID == BadgeID.Adv01Badge02) {
			if(curTrekID == TrekID.Keyser && curStandID == StandID.Stand3) {
				unlockedBadges.Add(_badgeData.GetBadge(BadgeID.Adv01Badge02));
			}
		} else if(badge._badgeID == BadgeID.Adv01Badge02) {
			unlockedBadges.Add(badge);
		}
	}

	/// <summary>
	/// True after an evaluation that unlocked something, or after AddUnlockedBadge added a badge.
	/// </summary>
	public bool HasUnlockedBadges() {
		return unlockedBadges.Count > 0;
	}

	public List<Badge> GetUnlockedBadges() {
		// Returns the live list, not a copy, so it changes on the next clear or add.
		return unlockedBadges;
	}

	public void ClearUnlockedBadges() {
		// UnlockBadges calls this at the start of every evaluation outside the early-return modes.
		unlockedBadges.Clear();
	}

	/// <summary>
	/// Adds a badge by ID without checking any unlock rule. Duplicates are filtered with
	/// List.Contains, which uses Badge's equality. The badge is lost at the next UnlockBadges call
	/// unless that call returns early.
	/// </summary>
	public void AddUnlockedBadge(BadgeID badgeID) {
		if(!unlockedBadges.Contains(_badgeData.GetBadge(badgeID))) {
			unlockedBadges.Add(_badgeData.GetBadge(badgeID));
		}
	}

	/// <summary>
	/// Lookup order: the cached instance, then a scene object named "BadgeManager", then an
	/// instance of the "BadgeManager" asset loaded from Resources. Once shutdown has begun it only
	/// returns the cache, which may be null.
	/// </summary>
	public static BadgeManager Instance {
        get {
            if(_isShuttingDown == false && _instance == null) {
				GameObject gameObj = GameObject.Find("BadgeManager");
				if(gameObj != null) {
					_instance = gameObj.GetComponent<BadgeManager>();
				}
                if (_instance == null) {
                    _instance = Instantiate(Resources.Load("BadgeManager", typeof(BadgeManager))) as BadgeManager;
                }
                // Keeps the found or created manager alive across scene loads, so unlockedBadges
                // persists between scenes.
                DontDestroyOnLoad(_instance);
            }
            return _instance;
        }
    }

	/// <summary>
	/// Unity calls this when the application quits; afterwards Instance never creates a new
	/// manager.
	/// </summary>
	public void OnApplicationQuit() {
        _isShuttingDown = true;
    }

	/// <summary>
	/// Returns "current/target" for rules that keep a running counter, such as "3/10", and
	/// string.Empty for pass/fail rules or an unknown criterion.
	/// </summary>
	public string BadgeProgress(Badge badge) {
		switch(badge.UnlockRule._criterion) {
			case BadgeUnlockRule.Criterion.BuckKill:
				return BadgeProgressUnlockByBuckKill(badge);
			case BadgeUnlockRule.Criterion.CritterKill:
				return BadgeProgressUnlockByCritterKill(badge);
			case BadgeUnlockRule.Criterion.BuckCritterKill:
				return BadgeProgressUnlockByBuckCritterKill(badge);
			case BadgeUnlockRule.Criterion.Bonus:
				return BadgeProgressUnlockByBonus(badge);
			case BadgeUnlockRule.Criterion.PowerUp:
				return BadgeProgressUnlockByPowerUp(badge);
			case BadgeUnlockRule.Criterion.Resource:
				return BadgeProgressUnlockByResource(badge);
			case BadgeUnlockRule.Criterion.AdventureStats:
				return BadgeProgressUnlockByAdventureStats(badge);
			case BadgeUnlockRule.Criterion.Tutorial:
				return BadgeProgressUnlockByTutorial(badge);
			default:
				Debug.Log("Badge Criterion is Undefined. Undefined BadgeID is: " + badge._badgeID);
				return string.Empty;
		}
	}

	private string BadgeProgressUnlockByBuckKill(Badge badge) {
		AdventureID advID = badge._adventureID;

		if(badge.UnlockRule.BuckKill.UnlockByKillBuckWithSingleShot) {
			return string.Empty;
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInAnySite) {
			return string.Empty;
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInTrek) {
			return string.Empty;
		} else if(badge.UnlockRule.BuckKill.UnlockByKillAllBucksInAdventure) {			
			return string.Empty;
		} else if(badge.UnlockRule.BuckKill.UnlockByKillNumBucksInAdventure) {
			// Only the count rule has a counter: 4 killed toward NumBucksKilled = 10 gives "4/10".
			// The other flags return empty.
			return GameStatus.Instance.BadgeTracker.GetNumBuckKilledInAdventure(advID) + "/" + badge.UnlockRule.BuckKill.NumBucksKilled;
		} else {
			return string.Empty;
		}
	}

	private string BadgeProgressUnlockByCritterKill(Badge badge) {
		AdventureID advID = badge._adventureID;
		TrekID trekID = badge.UnlockRule.CritterKill.CheckedTrek;
		int numCrittersKilled = badge.UnlockRule.CritterKill.NumCrittersKilled;

		if(badge.UnlockRule.CritterKill.UnlockByKillNumCrittersInAnySite) {
			return string.Empty;
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumAnyCrittersInTrek) {
			// The trek, any-adventure and specific-critter counts use the same tracker calls as
			// BadgeUnlockByCritterKill, so the shown progress agrees with the unlock test.
			return GameStatus.Instance.BadgeTracker.GetNumCritterKilledInTrek(trekID) + "/" + numCrittersKilled;
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumAnyCrittersInAdventure) {
			return GameStatus.Instance.BadgeTracker.GetNumCritterKilledInAdventure(advID) + "/" + numCrittersKilled;	
		} else if(badge.UnlockRule.CritterKill.UnlockByKillNumSpecificCrittersInAdventure) {
			return GameStatus.Instance.BadgeTracker.GetNumSpecificCritterKilledInAdventure(advID) + "/" + numCrittersKilled;
		} else {
			return string.Empty;
		}
	}

	private string BadgeProgressUnlockByBuckCritterKill(Badge badge) {
		if(badge.UnlockRule.BuckCritterKill.UnlockByKillAllBucksAllCritters) {
			return string.Empty;
		} else if(badge.UnlockRule.BuckCritterKill.UnlockByKillAllBucksNoCritter) {
			return string.Empty;
		} else if(badge.UnlockRule.BuckCritterKill.UnlockByKillNoBuckAllCritters) {
			return string.Empty;
		} else {
			return string.Empty;
		}
	}

	/// <summary>
	/// All the bonus rules are pass/fail, so every path returns empty.
	/// </summary>
	private string BadgeProgressUnlockByBonus(Badge badge) {
		
		if(badge.UnlockRule.Bonus.UnlockByDoublePerfect) {
			return string.Empty;
		} else if(badge.UnlockRule.Bonus.UnlockByBonusGameScoreOver) {
			return string.Empty;
		} else if(badge.UnlockRule.Bonus.UnlockedByShootingBonusGameBonusTarget) {
			return string.Empty;
		} else {
			return string.Empty;
		}	
	}

	private string BadgeProgressUnlockByPowerUp(Badge badge) {
		if(badge.UnlockRule.PowerUp.UnlockByUsePowerUp) {
			return string.Empty;
		} else if(badge.UnlockRule.PowerUp.UnlockByUnlockPowerUp) {
			// The target is fixed at 1, matching the greater-than-zero unlock test: two earned
			// power-ups show "2/1".
			return GameStatus.Instance.PowerUpManager.NumEarnedPowerUps() + "/" + 1;
		} else {
			return string.Empty;
		}
	}

	private string BadgeProgressUnlockByResource(Badge badge) {
		AdventureID advID = badge._adventureID;
		int resourceCount = badge.UnlockRule.Resource.NumResourceCollected;

		// Always returns a string, even when the count already exceeds the target, as in "12/10".
		return GameStatus.Instance.BadgeTracker.GetNumResourceCollectedInAdventure(advID) + "/" + resourceCount;
	}

	private string BadgeProgressUnlockByAdventureStats(Badge badge) {
		AdventureID advID = badge._adventureID;
		int numEarnedGoldStars = badge.UnlockRule.AdventureStats.NumEarnedGoldStars;

		if(badge.UnlockRule.AdventureStats.UnlockByAccuracyOnSite) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByFinishAdventure) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByFirstHunterHero) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByPerfectSitesInARow) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByFinishTrek) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByMarksmansInARow) {
			return string.Empty;
		} else if(badge.UnlockRule.AdventureStats.UnlockByEarnedGoldStars) {
			int goldStarIndex = 3;
			// Uses the same star index as the unlock check: 7 stars toward NumEarnedGoldStars = 9
			// gives "7/9".
			return GameStatus.Instance.StarTracker.GetAdventureStarsSumFromInt(advID, goldStarIndex) + "/" + numEarnedGoldStars;
		} else if(badge.UnlockRule.AdventureStats.UnlockByScoreOverInASite) {
			return string.Empty;
		} else {
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tutorial badges have no counter, so every path returns empty.
	/// </summary>
	private string BadgeProgressUnlockByTutorial(Badge badge) {
		if(badge._badgeID == BadgeID.Adv01Badge04) {
			return string.Empty;
		} else if(badge._badgeID == BadgeID.Adv01Badge02) {
			return string.Empty;
		} else {
			return string.Empty;
		}
	}
}
