public enum AchievementId
{    
	// Thanksgiving
	HappyThanksgiving,
	// Sasquatch
	TripleTrouble,
	StrikeItRich,
	Golden,
	CoastToCoast
}

/// <summary>
/// Order matters here. UpsellBonusGameFader multiplies the index by 3 to find BonusIDs and compares
/// against OpenSeason1 to pick an atlas, so inserting or reordering changes both.
/// </summary>
public enum AdventureID
{
	// US Beginners
	USBeginners,
	// Canadian Beginners	
	CanadianBeginners,
	// Big Sky
	BigSky,
	// Large Game
	LargeGame,
	// Snow to Sand
	SnowToSand,
	// Ultimate Hunter
	UltimateHunter,
	// OpenSeason1
	OpenSeason1,
 	// OpenSeason2
	OpenSeason2,
    // OpenSeason3
	OpenSeason3	
}

public enum AudioChannel
{
	BGM,
	SFX,
	VO,
}

public enum AudioPriority
{
	Concurrent,     // Start playing even if something else is already playing on this channel
	ReplaceQueue,   // Kill whatever is on this channel in favor of this new clip
	FadeTo,         // Plays this clip immediately, but fadse out what was already playing on this channel
	QueueUp,        // Insert this clip right after whatever was already playing on this channel
	PlayIfIdle,     // Nothing is currently playing on this channel, so go ahead and start playing it!
} 

/// <summary>
/// Ten badges per group in declaration order, so AdvNBadgeM has value (N-1)×10 + (M-1). For
/// example, Adv03Badge04 is 23.
/// </summary>
public enum BadgeID
{
	// ADV1
	Adv01Badge01, 
	Adv01Badge02, 
	Adv01Badge03, 
	Adv01Badge04, 
	Adv01Badge05, 
	Adv01Badge06, 
	Adv01Badge07, 
	Adv01Badge08, 
	Adv01Badge09, 
	Adv01Badge10, 
	// ADV2
	Adv02Badge01, 
	Adv02Badge02, 
	Adv02Badge03, 
	Adv02Badge04, 
	Adv02Badge05, 
	Adv02Badge06, 
	Adv02Badge07, 
	Adv02Badge08, 
	Adv02Badge09, 
	Adv02Badge10, 
	// ADV3
	Adv03Badge01,
	Adv03Badge02,
	Adv03Badge03,
	Adv03Badge04,
	Adv03Badge05,
	Adv03Badge06,
	Adv03Badge07,
	Adv03Badge08,
	Adv03Badge09,
	Adv03Badge10,
	// ADV4                                            
	Adv04Badge01,
	Adv04Badge02,
	Adv04Badge03,
	Adv04Badge04,
	Adv04Badge05,
	Adv04Badge06,
	Adv04Badge07,
	Adv04Badge08,
	Adv04Badge09,
	Adv04Badge10,
	// ADV5                                            
	Adv05Badge01,
	Adv05Badge02,
	Adv05Badge03,
	Adv05Badge04,
	Adv05Badge05,
	Adv05Badge06,
	Adv05Badge07,
	Adv05Badge08,
	Adv05Badge09,
	Adv05Badge10,
	// ADV6                                                 
	Adv06Badge01,
	Adv06Badge02,
	Adv06Badge03,
	Adv06Badge04,
	Adv06Badge05,
	Adv06Badge06,
	Adv06Badge07,
	Adv06Badge08,
	Adv06Badge09,
	Adv06Badge10,
	// ADV7                                 
	Adv07Badge01,
	Adv07Badge02,
	Adv07Badge03,
	Adv07Badge04,
	Adv07Badge05,
	Adv07Badge06,
	Adv07Badge07,
	Adv07Badge08,
	Adv07Badge09,
	Adv07Badge10,
	// ADV8
	Adv08Badge01,
	Adv08Badge02,
	Adv08Badge03,
	Adv08Badge04,
	Adv08Badge05,
	Adv08Badge06,
	Adv08Badge07,
	Adv08Badge08,
	Adv08Badge09,
	Adv08Badge10,
	// ADV9
	Adv09Badge01,
	Adv09Badge02,
	Adv09Badge03,
	Adv09Badge04,
	Adv09Badge05,
	Adv09Badge06,
	Adv09Badge07,
	Adv09Badge08,
	Adv09Badge09,
	Adv09Badge10
}

/// <summary>
/// Groups of three, indexed as AdventureID × 3 by UpsellBonusGameFader. For example, USBeginners
/// (0) gets DuckHunt, PheasantHunt and TurkeyHunt. Inserting a value shifts every later group.
/// </summary>
public enum BonusID
{
	// Big Sky 1	
	DuckHunt,
	PheasantHunt,	
	TurkeyHunt,
	
	// Big Sky 2		
	GopherGarden,
	QuailHunt,		
	GooseHunt,
	
	// Big Sky 3		
	FrogFlippin,
	BoarsGoneWild,	
	Clockwork,
	
	// Big Sky 4	
	PieIntheSky,
	MarsNeedsCattle,
	BarrelBonus,
	
	// Big Sky 5	
	PappysPorch,
	MugShot,
	LogYard,
	
	// Big Sky 6	
	DoveHunt,
	WindmillBonus,
	MeteorBash,
	
	// large game 1	
	Lumberjack,		
	Pumpkin,		
	FishInABarrel,
	
	// large game 2	
	Lemming,		
	OffTheRails,	
	MountBuckmore,
	
	// large big sky 3	
	CornPopper,		
	Barnstorm,		
	ChickenAndEgg
}

public enum ButtonStatus
{    
	On,
	Off,
	Over,
    Disabled
}

// Static delegates are bad for serialization, so we funnel
// everything through a static container which is serialization friendly.
public static class CameraShare
{
    /// <summary>
    /// Null until something assigns it, so callers must check before invoking.
    /// </summary>
    public static System.Action _cameraIconPressed = null;
}

public enum CritterID
{
    Bluebird,
    Cougar,
    Fox,
    Possum,
    Rabbit,
    Raccoon,
    Skunk,
    Squirrel,
    Wolf,
    Blackbird,
    Redbird,
    Snake,
    Armadillo,
    Beaver,
    Boar,
    Bobcat,
    Chipmunk,
    Coyote,
    Fieldmouse,
    FlyingSquirrel,
    Gull,
    Hornlizard,
    Lynx,
    Muskrat,
    Owl,
    Rattlesnake,
    Raven,
    Scorpion,
    Snowshowhare,
    Sparrow,
    Vulture,
    Wolverine,
    Woodchuck,
    Woodpecker,
    Mole

}

public enum GameMode
{
	// Regular single trek game
    SingleTrek,
    // 3 treks with score
    ThreeTrek,
	// Various bonus games only
    BonusOnly,
	// Just play it and pass to the next user
    PassToPlay,	
	// Setup and player ASYNC Match (Just 1 Trek)
	AsyncChallenge,
	// Record current state and player ASYNC Match (Just 1 Trek)
	AsyncReplay,
	// Various bonus game Tournament
	Tournament,
	// Just 1 stand for debug
	DebugSingleStand,
}

public enum HintNudgeType
{
	Hint,
	Nudge,
}

/// <summary>
/// Values follow declaration order, not the pack numbers, so CoinPack01 is 0 while CoinPack00 is
/// 16.
/// </summary>
public enum IapID
{
	CoinPack01,
	CoinPack02,
	CoinPack03,
	CoinPack04,
	CoinPack05,
	CoinPack06,
	BigSky,
	LargeGame,
	SnowToSand,
	UltimateHunter,
	OpenSeasonEasy,
	OpenSeasonMedium,
	OpenSeasonHard,
	CoinDoubler,
	AllAdventurePackOpenSeason1,
    CanadaAdventure,
    CoinPack00,
    BigBuckBundlePack,
}
