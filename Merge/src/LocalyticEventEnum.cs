/*
 * Declares enums only, with no methods, in the global namespace. Most members take implicit values
 * counting up from 0 in listed order, so a member's position is its number. Any code that stores
 * or compares these as integers would see every later value shift if an entry were inserted or
 * moved mid-list. Several lists run in parallel blocks whose values differ by a fixed offset, as
 * noted below. MIGameID, VersionID and the last enum set their numbers explicitly, so their values
 * do not depend on position.
 */
using UnityEngine;

/// <summary>
/// 161 members numbered 0 to 160 purely by position; the explicit int base is the same type the
/// language uses by default.
/// </summary>
public enum LocalyticsAttributes : int
{
	/// <summary>
	/// Value 0, so default(LocalyticsAttributes) and any unset field of this type read as
	/// DailyRewardDay.
	/// </summary>
	LocalyticAttribute_DailyRewardDay,
	/// <summary>
	/// EarnedBadge01 through EarnedBadge10 are values 1 to 10, so each badge number equals its
	/// value.
	/// </summary>
	LocalyticAttribute_EarnedBadge01,
	LocalyticAttribute_EarnedBadge02,
	LocalyticAttribute_EarnedBadge03,
	LocalyticAttribute_EarnedBadge04,
	LocalyticAttribute_EarnedBadge05,
	LocalyticAttribute_EarnedBadge06,
	LocalyticAttribute_EarnedBadge07,
	LocalyticAttribute_EarnedBadge08,
	LocalyticAttribute_EarnedBadge09,
	LocalyticAttribute_EarnedBadge10,
	/// <summary>
	/// Values 11 to 51 repeat the first 41 TutorialTextID names in the same order, so each equals
	/// its TutorialTextID value plus 11, e.g. Trek1Stand3 is 12 there and 23 here; adding or moving
	/// an entry in either list breaks that offset.
	/// </summary>
	LocalyticAttribute_OnboardingTutorialBegin,
	LocalyticAttribute_OnboardingPappyIntro,
	LocalyticAttribute_OnboardingTapOnSinglePlayer,
	LocalyticAttribute_OnboardingTapOnAdventure1,
	LocalyticAttribute_OnboardingTapOnTrek1,
	LocalyticAttribute_OnboardingPappyGoHunting,
	LocalyticAttribute_OnboardingPappyTipsShootBuck,
	LocalyticAttribute_OnboardingPappyTipsReload,
	LocalyticAttribute_OnboardingPappyTipsVitalArea,
	LocalyticAttribute_OnboardingTrek1Stand1ShotReport,
	LocalyticAttribute_OnboardingTrek1Stand1,
	LocalyticAttribute_OnboardingTrek1Stand2,
	LocalyticAttribute_OnboardingTrek1Stand3,
	LocalyticAttribute_OnboardingTrek1Stand5Badge,
	LocalyticAttribute_OnboardingTrek1Stand5BadgeUnlockBonus,
	LocalyticAttribute_OnboardingTrek1Stand5BadgeMenu,
	LocalyticAttribute_OnboardingTrek1Stand5,
	LocalyticAttribute_OnboardingTrek1Stand5NextTrek,
	LocalyticAttribute_OnboardingTrek2Stand1PowerUps,
	LocalyticAttribute_OnboardingTrek2Stand1,
	LocalyticAttribute_OnboardingTrek2Stand2,
	LocalyticAttribute_OnboardingTrek2Stand2_2,
	LocalyticAttribute_OnboardingTrek2Stand3,
	LocalyticAttribute_OnboardingTrek2Stand5BonusUnlock,
	LocalyticAttribute_OnboardingEndOfTutorial,
	LocalyticAttribute_OnboardingTournament_PappyIntro, 
	LocalyticAttribute_OnboardingTournament_TapOnTournament, 
	LocalyticAttribute_OnboardingTournament_AdventureSelect1, 
	LocalyticAttribute_OnboardingTournament_AdventureSelect2, 
	LocalyticAttribute_OnboardingTournament_PowerUps,
	LocalyticAttribute_OnboardingTournament_EndOfTutorial, 
	LocalyticAttribute_OnboardingChallenge_PappyIntro, 
	LocalyticAttribute_OnboardingChallenge_NewChallenge, 
	LocalyticAttribute_OnboardingChallenge_TypeChoice, 
	LocalyticAttribute_OnboardingChallenge_ChooseRandom, 
	LocalyticAttribute_OnboardingChallenge_CurrentChallenges, 
	LocalyticAttribute_OnboardingChallenge_IllRemindYou,
	LocalyticAttribute_OnboardingChallenge_EndOfTutorial,
	LocalyticAttribute_OnboardingTrek1Stand5Loyalty1, 
	LocalyticAttribute_OnboardingTrek1Stand5Loyalty2, 
	LocalyticAttribute_OnboardingTrek1Stand5Loyalty3, 
	/// <summary>
	/// Value 52; TutorialTextID.None is 41, so the same plus-11 offset applied to None also lands
	/// here.
	/// </summary>
	LocalyticAttribute_OnboardingSkipped,
	/// <summary>
	/// Earned-coin values run 53 (total), then three play modes 54 to 56, then nine adventures 57
	/// (USAdventure) to 65 (OpenSeason3Adventure).
	/// </summary>
	LocalyticAttribute_CoinsEarnedTotal,
	LocalyticAttribute_CoinsEarnedSinglePlayer,
	LocalyticAttribute_CoinsEarnedMultiPlayerChallenge,
	LocalyticAttribute_CoinsEarnedMultiPlayerP2P,
	LocalyticAttribute_CoinsEarnedUSAdventure,
	LocalyticAttribute_CoinsEarnedCanadianAdventure,
	LocalyticAttribute_CoinsEarnedBigSkyAdventure,
	LocalyticAttribute_CoinsEarnedLargeGameAdventure,
	LocalyticAttribute_CoinsEarnedSnowToSandAdventure,
	LocalyticAttribute_CoinsEarnedUltimateHunterAdventure,
	LocalyticAttribute_CoinsEarnedOpenSeason1Adventure,
	LocalyticAttribute_CoinsEarnedOpenSeason2Adventure,
	LocalyticAttribute_CoinsEarnedOpenSeason3Adventure,
	/// <summary>
	/// Spent-coin values start at 66; the mode order differs from the earned block, with P2P before
	/// Challenge here, so SinglePlayer is 13 apart (54 and 67) but Challenge is 14 apart (55 and
	/// 69), and no single offset maps earned to spent.
	/// </summary>
	LocalyticAttribute_CoinsSpentTotal,
	LocalyticAttribute_CoinsSpentSinglePlayer,
	LocalyticAttribute_CoinsSpentMultiPlayerP2P,
	LocalyticAttribute_CoinsSpentMultiPlayerChallenge,
	LocalyticAttribute_CoinsSpentTournamentEntry,
	LocalyticAttribute_CoinsSpentBonusOnly,
	/// <summary>
	/// 27 entries, three treks for each of nine adventures, from 72 (USAdventureTrek1) to 98
	/// (OpenSeason3AdventureTrek3); TrekID also has 27 values, so 72 plus a TrekID value falls
	/// inside this block, e.g. Yorkton 5 gives 77, CanadianAdventureTrek3.
	/// </summary>
	LocalyticAttribute_CoinsSpentUSAdventureTrek1,
	LocalyticAttribute_CoinsSpentUSAdventureTrek2,
	LocalyticAttribute_CoinsSpentUSAdventureTrek3,
	LocalyticAttribute_CoinsSpentCanadianAdventureTrek1,
	LocalyticAttribute_CoinsSpentCanadianAdventureTrek2,
	LocalyticAttribute_CoinsSpentCanadianAdventureTrek3,
	LocalyticAttribute_CoinsSpentBigSkyAdventureTrek1,
	LocalyticAttribute_CoinsSpentBigSkyAdventureTrek2,
	LocalyticAttribute_CoinsSpentBigSkyAdventureTrek3,
	LocalyticAttribute_CoinsSpentLargeGameAdventureTrek1,
	LocalyticAttribute_CoinsSpentLargeGameAdventureTrek2,
	LocalyticAttribute_CoinsSpentLargeGameAdventureTrek3,
	LocalyticAttribute_CoinsSpentSnowToSandAdventureTrek1,
	LocalyticAttribute_CoinsSpentSnowToSandAdventureTrek2,
	LocalyticAttribute_CoinsSpentSnowToSandAdventureTrek3,
	LocalyticAttribute_CoinsSpentUltimateHunterAdventureTrek1,
	LocalyticAttribute_CoinsSpentUltimateHunterAdventureTrek2,
	LocalyticAttribute_CoinsSpentUltimateHunterAdventureTrek3,
	LocalyticAttribute_CoinsSpentOpenSeason1AdventureTrek1,
	LocalyticAttribute_CoinsSpentOpenSeason1AdventureTrek2,
	LocalyticAttribute_CoinsSpentOpenSeason1AdventureTrek3,
	LocalyticAttribute_CoinsSpentOpenSeason2AdventureTrek1,
	LocalyticAttribute_CoinsSpentOpenSeason2AdventureTrek2,
	LocalyticAttribute_CoinsSpentOpenSeason2AdventureTrek3,
	LocalyticAttribute_CoinsSpentOpenSeason3AdventureTrek1,
	LocalyticAttribute_CoinsSpentOpenSeason3AdventureTrek2,
	LocalyticAttribute_CoinsSpentOpenSeason3AdventureTrek3,
	/// <summary>
	/// 27 bonus-game entries, values 99 (DuckHunt) to 125 (ChickenAndEgg).
	/// </summary>
	LocalyticAttribute_CoinsSpentBonusGameDuckHunt,
	LocalyticAttribute_CoinsSpentBonusGameGopherGarden,
	LocalyticAttribute_CoinsSpentBonusGameFrogFlippin,
	LocalyticAttribute_CoinsSpentBonusGamePieInTheSky,
	LocalyticAttribute_CoinsSpentBonusGameMoonshine,
	LocalyticAttribute_CoinsSpentBonusGameDoveHunt,
	LocalyticAttribute_CoinsSpentBonusGamePheasantHunt,
	LocalyticAttribute_CoinsSpentBonusGameBoarsGoneWild,
	LocalyticAttribute_CoinsSpentBonusGameMugShot,
	LocalyticAttribute_CoinsSpentBonusGameTurkeyHunt,
	LocalyticAttribute_CoinsSpentBonusGameClockwork,
	LocalyticAttribute_CoinsSpentBonusGameLogYard,
	LocalyticAttribute_CoinsSpentBonusGameQuailHunt,
	LocalyticAttribute_CoinsSpentBonusGameMarsNeedsCattle,
	LocalyticAttribute_CoinsSpentBonusGameWindmillMania,
	LocalyticAttribute_CoinsSpentBonusGameGooseHunt,
	LocalyticAttribute_CoinsSpentBonusGameBarrel,
	LocalyticAttribute_CoinsSpentBonusGameMeteorBash,
	LocalyticAttribute_CoinsSpentBonusGameLumberJack,
	LocalyticAttribute_CoinsSpentBonusGameLemming,
	LocalyticAttribute_CoinsSpentBonusGameCornPopper,
	LocalyticAttribute_CoinsSpentBonusGamePumpkin,
	LocalyticAttribute_CoinsSpentBonusGameOffTheRails,
	LocalyticAttribute_CoinsSpentBonusGameBarnstorm,
	LocalyticAttribute_CoinsSpentBonusGameFishInABarrel,
	LocalyticAttribute_CoinsSpentBonusGameMountBuckMore,
	LocalyticAttribute_CoinsSpentBonusGameChickenAndEgg,
	/// <summary>
	/// Total is 126 and the eight power-ups follow as 127 to 134, in a different order from
	/// PowerUpID (Marksman is 127 here but 4 there), so no fixed offset converts a PowerUpID into
	/// these values.
	/// </summary>
	LocalyticAttribute_CoinsSpentPowerUpTotal,
	LocalyticAttribute_CoinsSpentPowerUpMarksman,
	LocalyticAttribute_CoinsSpentPowerUpPathfinder,
	LocalyticAttribute_CoinsSpentPowerUpMultiplierBonus,
	LocalyticAttribute_CoinsSpentPowerUpNoDoes,
	LocalyticAttribute_CoinsSpentPowerUpDoeTag,
	LocalyticAttribute_CoinsSpentPowerUpBigBuckCall,
	LocalyticAttribute_CoinsSpentPowerUpNoReload,
	LocalyticAttribute_CoinsSpentPowerUpOneShotKill,
	/// <summary>
	/// Value 135, placed mid-list rather than last, unlike JunkEvent, which ends LocalyticsEvents.
	/// </summary>
	LocalyticAttribute_JunkAttribute,
	/// <summary>
	/// Per-trek statistics run 136 to 142, with tournament entry points at 143.
	/// </summary>
	LocalyticAttribute_CoinsPerTrek,
	LocalyticAttribute_PointsPerTrek, 
	LocalyticAttribute_BucksKilledPerTrek, 
	LocalyticAttribute_CrittersKilledPerTrek, 
	LocalyticAttribute_ShotsPerTrek, 
	LocalyticAttribute_BonusRankPerTrek, 
	LocalyticAttribute_PointsPerBonusPerTrek, 
	LocalyticAttribute_PointsPerTournamentEntry, 
	/// <summary>
	/// Settings values run 144 to 146.
	/// </summary>
	LocalyticAttribute_QualitySetting, 
	LocalyticAttribute_AudioSetting, 
	LocalyticAttribute_AllowPushNotifications,
	LocalyticAttribute_EntryEventFirstEvent,
	LocalyticAttribute_MainMenuUse,
	LocalyticAttribute_AsyncMatchCoinsEarned,
	LocalyticAttribute_AsyncMatchPowerUpUsed,
	LocalyticAttribute_Played,
	LocalyticAttribute_Posted,
	LocalyticAttribute_CoinPack,
	LocalyticAttribute_Adventure,
	LocalyticAttribute_Trek,
	LocalyticAttribute_GameSelected,
	LocalyticAttribute_SpecialOffer,
	LocalyticAttribute_BuyClicked,
	LocalyticAttribute_CancelClicked,
	/// <summary>
	/// Last value, 160; appending new members after it keeps every existing value unchanged.
	/// </summary>
	LocalyticAttribute_HuntClubLevel
};

/// <summary>
/// 74 members numbered 0 to 73 by position, with JunkEvent last.
/// </summary>
public enum LocalyticsEvents: int
{
	/// <summary>
	/// Purchase events are 0 to 2; DailyReward, CoinsEarned and CoinsSpent follow as 3 to 5.
	/// </summary>
	LocalyticEvent_PurchasedCoinPack,
	LocalyticEvent_PurchasedAdventure,
	LocalyticEvent_PurchasedSpecial,
	LocalyticEvent_DailyReward,
	LocalyticEvent_CoinsEarned,
	LocalyticEvent_CoinsSpent,
	/// <summary>
	/// Nine badge events, values 6 to 14, in the same adventure order as the per-adventure
	/// earned-coin attributes.
	/// </summary>
	LocalyticEvent_BadgeEarnedUSAdventure,
	LocalyticEvent_BadgeEarnedCanadianAdventure,
	LocalyticEvent_BadgeEarnedBigSkyAdventure,
	LocalyticEvent_BadgeEarnedLargeGameAdventure,
	LocalyticEvent_BadgeEarnedSnowToSandAdventure,
	LocalyticEvent_BadgeEarnedUltimateHunterAdventure,
	LocalyticEvent_BadgeEarnedOpenSeason1Adventure,
	LocalyticEvent_BadgeEarnedOpenSeason2Adventure,
	LocalyticEvent_BadgeEarnedOpenSeason3Adventure,
	LocalyticEvent_OnboardingEvent,
	/// <summary>
	/// TrekStarted is 16; the 27 trek-ended events that follow take 17 to 43, as many entries as
	/// TrekID has values.
	/// </summary>
	LocalyticEvent_TrekStarted,
	LocalyticEvent_TrekEndedDeerWestVirginia,
	LocalyticEvent_TrekEndedSheepIdaho,
	LocalyticEvent_TrekEndedAntelopeNewMexico,
	LocalyticEvent_TrekEndedMooseYukon,
	LocalyticEvent_TrekEndedCaribouNWTerritory,
	LocalyticEvent_TrekEndedElkSaskatchewan,
	LocalyticEvent_TrekEndedCaribouQuebec,
	LocalyticEvent_TrekEndedElkMontana,
	LocalyticEvent_TrekEndedSheepNevada,
	LocalyticEvent_TrekEndedAntelopeColorado,
	LocalyticEvent_TrekEndedDeerIllinois,
	LocalyticEvent_TrekEndedMooseManitoba,
	LocalyticEvent_TrekEndedElkBritishColumbia,
	LocalyticEvent_TrekEndedMooseAlberta,
	LocalyticEvent_TrekEndedAntelopeTexas,
	LocalyticEvent_TrekEndedSheepWyoming,
	LocalyticEvent_TrekEndedCaribouAlaska,
	LocalyticEvent_TrekEndedDeerMinnesota,
	LocalyticEvent_TrekEndedGoatIdaho,
	LocalyticEvent_TrekEndedBisonMissouri,
	LocalyticEvent_TrekEndedMuleDeerNebraska,
	LocalyticEvent_TrekEndedGoatAlaska,
	LocalyticEvent_TrekEndedGoatBritishColumbia,
	LocalyticEvent_TrekEndedBisonArizona,
	LocalyticEvent_TrekEndedBisonNorthDakota,
	LocalyticEvent_TrekEndedMuleDeerMontana,
	LocalyticEvent_TrekEndedMuleDeerWashington,
	/// <summary>
	/// Power-up use events 44 to 51, in the same order as the spent-coin power-up attributes, so
	/// each is that attribute's value minus 83, e.g. Marksman 127 becomes 44.
	/// </summary>
	LocalyticEvent_UsedPowerUpMarksman,
	LocalyticEvent_UsedPowerUpPathfinder,
	LocalyticEvent_UsedPowerUpMultiplierBonus,
	LocalyticEvent_UsedPowerUpNoDoes,
	LocalyticEvent_UsedPowerUpDoeTag,
	LocalyticEvent_UsedPowerUpBigBuckCall,
	LocalyticEvent_UsedPowerUpNoReload,
	LocalyticEvent_UsedPowerUpOneShotKill,
	LocalyticEvent_PostedToFacebook,
	LocalyticEvent_BonusGamePlayed,
	LocalyticEvent_OpenedAppAfterDailyBonusNotification,
	/// <summary>
	/// Tournament events are 55 to 58; the settings, entry and menu events after them are 59 to 62.
	/// </summary>
	LocalyticEvent_TournamentBegan,
	LocalyticEvent_TournamentRetriedTournament,
	LocalyticEvent_TournamentComplete,
	LocalyticEvent_TournamentPlayed,
	LocalyticEvent_PushNotificationPreferences,
	LocalyticEvent_SettingsAfterEachSession,
	LocalyticEvent_EntryEventDistribution,
	LocalyticEvent_MainMenuUsage,
	/// <summary>
	/// Match-related events run 63 (QuickMatchRequested) to 68 (PassToPlayMatchStarted).
	/// </summary>
	LocalyticEvent_QuickMatchRequested,
	LocalyticEvent_FriendMatchRequested,
	LocalyticEvent_FriendMatchRequestAccepted,
	LocalyticEvent_FriendMatchRequestDeclined,
	LocalyticEvent_AsyncMatchCompleted,
	LocalyticEvent_PassToPlayMatchStarted,
	LocalyticEvent_OtherGamesSelected,
	LocalyticEvent_OutOfCoinsPopup,
	LocalyticEvent_FreeCoinsPushed,
	LocalyticEvent_LoginHuntClubLevel,
	/// <summary>
	/// Value 73; inserting events before it renumbers JunkEvent too, while appending after it
	/// changes nothing.
	/// </summary>
	LocalyticEvent_JunkEvent
};

/// <summary>
/// 42 screen values, 0 (MainMenu) to 41 (HuntClub_Benefits), by position; the trailing comma after
/// the last one is allowed and adds no member.
/// </summary>
public enum LocalyticsScreens: int
{
    LocalyticScreen_MainMenu,
	LocalyticScreen_BonusGame_BonusGameSelect,
	LocalyticScreen_Challenge,
	LocalyticScreen_Challenge_MatchDetails,
    LocalyticScreen_Challenge_Game_GetReady,
	LocalyticScreen_PlayerProgress,
	LocalyticScreen_PlayerProgress_Badges,
	LocalyticScreen_PlayerProgress_Leaderboards,
	LocalyticScreen_PlayerProgress_Powerups,
    LocalyticScreen_Store,						// includes series and special offers
    LocalyticScreen_Store_BuyCoins,
    LocalyticScreen_Store_NewAdventures,
	LocalyticScreen_Store_SpecialOffers,
    LocalyticScreen_Options,
    LocalyticScreen_Options_About,
    LocalyticScreen_Options_HowToPlay,
	LocalyticScreen_Options_MoreGames,
	LocalyticScreen_SinglePlayer_AdventureSelect,
	LocalyticScreen_SinglePlayer_TrekSelect,
	/// <summary>
	/// Resume through SummaryReport are 19 to 26; the Tournament screens with the same suffixes are
	/// 33 to 40, exactly 14 higher, e.g. SummaryReport is 26 here and 40 there.
	/// </summary>
	LocalyticScreen_SinglePlayer_Resume,
	/// <summary>
	/// Five hunting-session screens, 20 to 24, as many as StandID has values, so 20 plus a StandID
	/// value lands on one of them.
	/// </summary>
	LocalyticScreen_SinglePlayer_Game_Hunting_Session01,
	LocalyticScreen_SinglePlayer_Game_Hunting_Session02,
	LocalyticScreen_SinglePlayer_Game_Hunting_Session03,
	LocalyticScreen_SinglePlayer_Game_Hunting_Session04,
	LocalyticScreen_SinglePlayer_Game_Hunting_Session05,
	LocalyticScreen_SinglePlayer_Game_BonusGame,
	LocalyticScreen_SinglePlayer_Game_SummaryReport,
	LocalyticScreen_Tournament,
	LocalyticScreen_Tournament_AdventureSelect,
	LocalyticScreen_Tournament_Leaderboards,
	LocalyticScreen_Tournament_Rules,
	LocalyticScreen_Tournament_PrizesWinners,
	LocalyticScreen_Tournament_Ranking,
	LocalyticScreen_Tournament_Resume,
	LocalyticScreen_Tournament_Game_Hunting_Session01,
	LocalyticScreen_Tournament_Game_Hunting_Session02,
	LocalyticScreen_Tournament_Game_Hunting_Session03,
	LocalyticScreen_Tournament_Game_Hunting_Session04,
	LocalyticScreen_Tournament_Game_Hunting_Session05,
	LocalyticScreen_Tournament_Game_BonusGame,
	LocalyticScreen_Tournament_Game_SummaryReport,
	LocalyticScreen_HuntClub_Benefits,
};

// Cannot rearrange this enum
public enum TutorialTextID: int
{
	TutorialBegin,					// 0: can't show using "show once until" logic - must go into database via toggle button in Hunt Club (& coin reward) or coin purchase or completing Trek 1 Stand 5
	PappyIntro,						// 1, this one is the nuke button .. shows only once.
	TapOnSinglePlayer,				// Not played in older clients, and not explicitly connected to a flag...
	TapOnAdventure1,				// Not played in newer client, and not explicitly connected to a flag...
	TapOnTrek1,
	PappyGoHunting,
	PappyTipsShootBuck,
	PappyTipsReload,
	PappyTipsVitalArea,
	Trek1Stand1ShotReport,
	Trek1Stand1,

	/// <summary>
	/// Trek1Stand2 is 11; the blank lines in this list are layout only and change no values.
	/// </summary>
	Trek1Stand2,
	Trek1Stand3,
	Trek1Stand5Badge,
	Trek1Stand5BadgeUnlockBonus,
	Trek1Stand5BadgeMenu,
	Trek1Stand5,
	Trek1Stand5NextTrek,
	Trek2Stand1PowerUps,
	Trek2Stand1,
	Trek2Stand2,

	Trek2Stand2_2,
	Trek2Stand3,
	Trek2Stand5BonusUnlock,
	EndOfTutorial,			// Player is flagged as having seen this to get the coin reward - does not allow tutorial to be seen again.
	Tournament_PappyIntro,
	
	Tournament_TapOnTournament,
	Tournament_AdventureSelect1,
	Tournament_AdventureSelect2,
	Tournament_PowerUps,

	Tournament_EndOfTutorial,			// Player is flagged as having seen this to get the coin reward - does not allow tutorial to be seen again.
	Challenge_PappyIntro,
	Challenge_NewChallenge,
	Challenge_TypeChoice,
	Challenge_ChooseRandom,

	Challenge_CurrentChallenges,
	Challenge_IllRemindYou,
	Challenge_EndOfTutorial,			// Player is flagged as having seen this to get the coin reward - does not allow tutorial to be seen again.
	Trek1Stand5Loyalty1,			//Trek 1 Stand 5
	Trek1Stand5Loyalty2,			//Trek 1 Stand 5

	Trek1Stand5Loyalty3,			//Trek 1 Stand 5
	/// <summary>
	/// None is 41, one past the 41 tutorial entries 0 to 40, so its value equals their count.
	/// </summary>
	None
};

/// <summary>
/// Each member is given its value explicitly, 0 to 7, so reordering these lines would not change
/// any number.
/// </summary>
public enum MIGameID
{
	LuckyDuckSlots = 0,
	BBSafari = 1,
	BBHPro = 2,
	BPSStrike = 3,
	FSFishing = 4,
	SnowboardingTNT = 5,
	StarBurst = 6,
	AceYetiTrapper = 7
};

/// <summary>
/// Eight values; only Pathfinder is set explicitly and the rest count up from it, e.g. Marksman is
/// 4 and OneShotKill 7.
/// </summary>
public enum PowerUpID
{
	//order matters
	Pathfinder = 0,
	BigBuckCall,
	DoeTag,
	MultiplierBonus,
	Marksman,
	NoReload,
	NoDoes,
	OneShotKill
};

/// <summary>
/// Implicit values 0 to 2 in listed order, so Beginner is the default and Elite compares highest.
/// </summary>
public enum TournamentClass
{
	Beginner, 
	Intermediate,
	Elite,
};

/// <summary>
/// NotStarted is 0, so a field of this type left unset reads as NotStarted.
/// </summary>
public enum PlayStatus
{
	NotStarted,
	InProgress,
	Finished,
}

/// <summary>
/// None 0 up to DoublePerfect 5 in ascending order, so relational comparisons such as rank &gt;=
/// Rank.Gold follow this list.
/// </summary>
public enum Rank
{
	None = 0,
	Bronze,
	Silver,
	Gold,
	Perfect,
	DoublePerfect,
}

/// <summary>
/// 27 values, 0 to 26; the first six groups hold three treks each (0 to 17), so value / 3 and value
/// % 3 give group and position, e.g. Yorkton 5 is group 1, position 2, while the Open Season group
/// holds nine (18 to 26).
/// </summary>
public enum TrekID
{
	//order matters - enum values represent index
	//of trek - do not reorder, group by adventure
	//US Adventure
	Keyser = 0,
	Riggins,
	Portales,
	
	//World Adventure
	Whitehorse,
	YellowKnife,
	Yorkton,
	
	//Big Sky Adventure
	LeafRiver,
	BigSky,
	ClarkCounty,
	
	//Large Game
	Hamilton,
	PikeCounty,
	Woodlands,

	//Snow to Sand
	Elkview,
	FortMcMurray,
	Marathon,

	//Ultimate Hunter
	Dubois,
	Aniak,
	MapleRidge,

	//Open Season Series
	MGIdaho,   //Goat, Idaho
	BisonMissouri,
	MDNebraska,
	BisonArizona,
	MDMontana,
	MGAlaska,
	MDWashington,
	MGBritishColumbia,
	/// <summary>
	/// Value 26, the last; treks appended after it keep every existing index.
	/// </summary>
	BisonNorthDakota
};

/// <summary>
/// Stand1 through Stand5 are 0 to 4, so a stand's number is its value plus 1.
/// </summary>
public enum StandID
{
	//order matters - enum values represent index
	//of stand - do not reorder
	Stand1 = 0,
	Stand2,
	Stand3,
	Stand4,
	Stand5
};

/// <summary>
/// Each value is set one below the number in its name, e.g. Version3 is 2.
/// </summary>
public enum VersionID
{
	Version1 = 0,
	Version2 = 1,
	Version3 = 2,
	Version4 = 3
}

// value must equal the NativeX placement ID of the event. please sync with NativeX for additions to the list.
enum NativeXEvent
{
	/// <summary>
	/// These numbers are set explicitly rather than by position; with no access modifier the enum
	/// is internal to its assembly.
	/// </summary>
	OnboardingComplete_Ios = 662,
	OnboardingComplete_Android = 666
};
