/*
 * Tracks the player's loyalty level and the badge progress toward the next level, both derived
 * from BadgeManager's unlocked badge count, and saves them per account through SaveRepository. A
 * lazily created singleton, kept across scene loads, loads or computes its data on first access
 * and saves it at once. Callers read the level and progress, and they poll the UpdateHUD flag to
 * know when to redraw. Static helpers map a level to a colour, a badge offset and percentages read
 * from RemoteValues, in bands of levels 0–2, 3–5, 6–8 and 9, with other values treated like the
 * first band.
 */
using UnityEngine;
using Talnenix.Info;

public class LoyaltySystem : MonoBehaviour
{
	private const string m_saveKey = "LoyaltySystem";
	private const string m_saveCheck = "Saved";
	
	/// <summary>
	/// Level is total badges divided by 10, and progress is the remainder.
	/// </summary>
	public const int BADGES_PER_LEVEL = 10;
	
	private int _currentLvl;
	private int _badgeLvlProgress;
	
	private bool _didLvlIncrease;
	private bool _updateHUD;
	
    /// <summary>
    /// Once set at quit, Instance stops creating new objects and just returns the stored reference.
    /// </summary>
    private static bool _isShuttingDown = false;		// Don't restart the singleton.
    private static LoyaltySystem _instance = null;
    private static readonly object _lockInstance = new object();
	
	public void OnApplicationQuit()
	{
	    _isShuttingDown = true;
	}
	
	public static LoyaltySystem Instance
	{
		get
		{
            lock (_lockInstance)
            {
                if (!_isShuttingDown)
                {
                    // The test uses Unity's object truth check, so a destroyed instance is also
                    // replaced.
                    if (!_instance)
                    {
                        // The object is kept across scene loads, then loads or computes its data
                        // and saves, so that the save-check key exists after first access.
                        GameObject o = new GameObject(m_saveKey);
                        DontDestroyOnLoad(o);
                        _instance = o.AddComponent<LoyaltySystem>();
						
                        // Perform pre-init here.
						_instance.LoadOrCreateData();
						_instance.Save();						
                    }
                }
                return _instance;
            }
		}
	}
	
	public bool DidLvlIncrease
	{
		get { return _didLvlIncrease; }
		set { _didLvlIncrease = value; }
	}
	
	public bool UpdateHUD
	{
		get { return _updateHUD; }
		set { _updateHUD = value; }
	}
	
	public void Load()
	{
		using(SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			_currentLvl = context.Read<int>("CurrentLoyaltyLevel");
			_badgeLvlProgress = context.Read<int>("BadgeLvlProgress");
		}
	}
	
	public void Save()
	{
		using(SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			// The m_saveCheck entry is what LoadOrCreateData looks for when it decides between
			// loading and defaults.
			context.Write(m_saveCheck, true);
			context.Write("CurrentLoyaltyLevel", _currentLvl);
			context.Write("BadgeLvlProgress", _badgeLvlProgress);
		}
	}
	
	public void LoadOrCreateData()
	{		
		// Both branches recompute from badges, because CalculateLevel only raises the level: a
		// loaded level above the badge-derived one is kept, and new players start from 0.
		if(SaveRepository.Instance.HasKey(_GetSaveKey(), m_saveCheck))
		{
			Load();
			CalculateLevel();
		}
		else
		{
			//Default values
			_currentLvl = 0;
			
			//Calculate this for existing players who do NOT have a default lvl = 0
			CalculateLevel();
		}
		
		// Raises the flag so that any HUD redraws on its next Update.
		_updateHUD = true;
		
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_LoginHuntClubLevel, LocalyticsAttributes.LocalyticAttribute_HuntClubLevel, NameLookup.GetLoyaltyLevelName(_currentLvl));	
	}
	
	private string _GetSaveKey()
	{
		// The key includes the account id, so each account keeps separate loyalty values.
		return m_saveKey + NetworkAccount.Instance.StringAccountId;
	}
	
	/// <summary>
	///     Increase the level if neccessary. 
	/// </summary>
	public void CalculateLevel()
	{
		//What badge number was unlocked?
		int totalBadges = BadgeManager.Instance.GetTotalBadgesUnlocked();
		//Starts at lvl 0
		int newLvl = totalBadges / LoyaltySystem.BADGES_PER_LEVEL;
			
		//Check if level required to be increased
		//Don't allow level to decrease
		if(newLvl > _currentLvl)
		{
			_currentLvl = newLvl;
			// This is the only place here that sets DidLvlIncrease; clearing it is left to its
			// readers.
			DidLvlIncrease = true;
		}
		
		//Add the remaining badges towards the current level
		_badgeLvlProgress = totalBadges % LoyaltySystem.BADGES_PER_LEVEL;
		
		//If all badges unlocked
		if(totalBadges >= BadgeManager.Instance.GetTotalNumBadges())
		{
			// With every badge unlocked, progress is pinned at 10 so that every progress sprite
			// lights instead of showing a remainder of 0.
			_badgeLvlProgress = LoyaltySystem.BADGES_PER_LEVEL;
		}
		
		// Every call saves, even when nothing changed.
		Save();
	}
	
	public int GetLvlProgress()
	{
		return _badgeLvlProgress;
	}
	
	public int GetLvl()
	{
		return _currentLvl;
	}
	
	public int GetHighestLvl()
	{
		// For example, 95 total badges gives a highest level of 9.
		return BadgeManager.Instance.GetTotalNumBadges() / LoyaltySystem.BADGES_PER_LEVEL;
	}
	
	//Change the color based on the points and levels
	public static Color GetLoyaltyColor(int newLvl)
	{
		// Levels 0–2 get one colour, 3–5 another, and 6–9 a third; any other level falls back to
		// the first colour.
		switch(newLvl)
		{
			//Bronze
			case 0:
			case 1:
			case 2:
			{
				return new Color(0.878f, 0.498f, 0.29f);
			}
			//Silver
			case 3:
			case 4:
			case 5:
			{
				return new Color(0.733f, 0.812f, 1f);
			}
			//Gold
			case 6:
			case 7:
			case 8:
			{
				return new Color(1f, 0.847f, 0f);
			}
			case 9:
			{
				return new Color(1f, 0.847f, 0f);
			}
			default:
			{
				return new Color(0.878f, 0.498f, 0.29f);
			}
		}	
	}
	
	//Get Location of badge in mini buck
	public static Vector3 GetLoyaltyBadgeLocation(int newLvl)
	{
		// Badge offsets repeat every three levels (0/3/6, 1/4/7, 2/5/8), and level 9 uses the
		// offset of 2/5/8; the default differs from levels 0/3/6 only in y (-4 against -4.5).
		switch(newLvl)
		{
			//Weasel
			case 0:
			case 3:
			case 6:
			{
				return new Vector3(-0f,-4.5f,-1f);
			}
			//Mustang
			case 1:
			case 4:
			case 7:
			{
				return new Vector3(1.5f,4f,-1f);
			}
			//Flop Hat
			case 2:
			case 5:
			case 8:
			{
				return new Vector3(-1f,10f,-1f);
			}
			case 9:
			{
				return new Vector3(-1f,10f,-1f);
			}
			default:
			{
				return new Vector3(-0f,-4f,-1f);
			}
		}	
	}
	
	//Bonus Earnings Percentage based on level
	//Convert to decimal, ex. 20 = 20% = 0.2
	public static float GetBonusEarningPercentage(int lvl)
	{
		int newValue = 0;
		
		// The remote value is a whole percent, and the bands are 0–2, 3–5, 6–8 and 9, with any
		// other level using the first band.
		switch(lvl)
		{
			//Bronze
			case 0:
			case 1:
			case 2:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusEarningsPercentageBronze);	
			}
			break;
			//Silver
			case 3:
			case 4:
			case 5:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusEarningsPercentageSilver);	
			}
			break;
			//Gold
			case 6:
			case 7:
			case 8:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusEarningsPercentageGold);	
			}
			break;
			//Platinum
			case 9:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusEarningsPercentagePlatinum);
			}
			break;
			default:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusEarningsPercentageBronze);	
			}
			break;
		}
		
		//Break them down as percentage with decimal. Ex: 95 becomes 0.95
		return newValue / 100f;
	}
	
	/// <summary>
	/// Same banding and percent division as GetBonusEarningPercentage, over the purchase bonus
	/// remote values.
	/// </summary>
	public static float GetPurchaseBonusPercentage(int lvl)
	{
		int newValue = 0;
		
		switch(lvl)
		{
			//Bronze
			case 0:
			case 1:
			case 2:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.PurchaseBonusPercentageBronze);	
			}
			break;
			//Silver
			case 3:
			case 4:
			case 5:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.PurchaseBonusPercentageSilver);	
			}
			break;
			//Gold
			case 6:
			case 7:
			case 8:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.PurchaseBonusPercentageGold);	
			}
			break;
			//Platinum
			case 9:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.PurchaseBonusPercentagePlatinum);
			}
			break;
			default:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.PurchaseBonusPercentageBronze);	
			}
			break;
		}
		
		//Break them down as percentage with decimal. Ex: 95 becomes 0.95
		return newValue / 100f;
	}
	
	/// <summary>
	/// Same banding and percent division as GetBonusEarningPercentage, over the daily bonus remote
	/// values.
	/// </summary>
	public static float GetDailyBonusPercentage(int lvl)
	{
		int newValue = 0;
		
		switch(lvl)
		{
			//Bronze
			case 0:
			case 1:
			case 2:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DailyBonusPercentageBronze);	
			}
			break;
			//Silver
			case 3:
			case 4:
			case 5:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DailyBonusPercentageSilver);	
			}
			break;
			//Gold
			case 6:
			case 7:
			case 8:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DailyBonusPercentageGold);	
			}
			break;
			//Platinum
			case 9:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DailyBonusPercentagePlatinum);
			}
			break;
			default:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DailyBonusPercentageBronze);	
			}
			break;
		}
		
		//Break them down as percentage with decimal. Ex: 95 becomes 0.95
		return newValue / 100f;
	}
	
	/// <summary>
	/// Same banding and percent division as GetBonusEarningPercentage, over the discount remote
	/// values; for example, a remote 15 returns 0.15.
	/// </summary>
	public static float GetDiscountPercentage(int lvl)
	{
		int newValue = 0;
		
		switch(lvl)
		{
			//Bronze
			case 0:
			case 1:
			case 2:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DiscountPercentageBronze);	
			}
			break;
			//Silver
			case 3:
			case 4:
			case 5:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DiscountPercentageSilver);	
			}
			break;
			//Gold
			case 6:
			case 7:
			case 8:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DiscountPercentageGold);	
			}
			break;
			//Platinum
			case 9:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DiscountPercentagePlatinum);
			}
			break;
			default:
			{
				newValue = RemoteValues.Instance.GetValue(RemoteValues.Categories.DiscountPercentageBronze);	
			}
			break;
		}
		
		//Break them down as percentage with decimal. Ex: 95 becomes 0.95
		return newValue / 100f;
	}
}
