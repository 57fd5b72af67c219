/*
 * Tracks which bonus games are unlocked, either by purchase or by badge count. Purchases are
 * stored as one bool per BonusID and saved through SaveRepository under a key made from a fixed
 * prefix and an account id. The constructor loads the saved flags if a saved marker exists and
 * then saves at once, so the marker is written even on a first run. Bonus IDs come in groups of
 * three per adventure: the first is always open, the second needs at least 5 badges and the third
 * needs exactly 10.
 */
using System;

public class BonusGameManager
{
    private const string m_saveKey = "BonusGameManager";
    private const string m_saveCheck = "Saved";

    /// <summary>
    /// Indexed by (int)BonusID and sized to the number of BonusID values.
    /// </summary>
    bool[] _bonusGamePurchased = new bool[Enum<BonusID>.GetValuesCount()];
    public BonusGameManager()
    {
        if (SaveRepository.Instance.HasKey(_GetSaveKey(), m_saveCheck))
        {
            Load();
       }

        Save();
    }
        
    /// <summary>
    /// Set by CheckNewBonusGameUnlockedInAdventure; null means nothing new was found.
    /// </summary>
    public BonusID? NewUnlockedBonusID {get; set;}
        
    public bool IsBonusGameUnlocked( BonusID bonusID )
    {
        if(_bonusGamePurchased[(int)bonusID])
        {
            return true;
        }
            
        // For example, bonusID 7 gives adventure 2 with second and third IDs 7 and 8, so it needs
        // 5 badges. bonusID 6 matches neither and falls through to return true.
        AdventureID adventureID = (AdventureID)((int)bonusID/3);
        BonusID secondBonusID = (BonusID)((int)adventureID * 3 + 1);
        BonusID thirdBonusID = (BonusID)((int)adventureID * 3 + 2);
            
        if(bonusID == secondBonusID)
        {
            return (BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID) >= 5);
        }
        else if(bonusID == thirdBonusID)
        {
            // Requires exactly 10 badges, not 10 or more.
            return (BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID) == 10);
        }

        return true;
    }
        
    public void CheckNewBonusGameUnlockedInAdventure(AdventureID adventureID)
    {
        int start = 3 * (int)adventureID;
        // Cleared on every call. If both the second and third games qualify, the third is reported
        // because its check runs last.
        NewUnlockedBonusID = null;
        if(!_bonusGamePurchased[start+1] && BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID) >= 5)
        {
            // The cast applies to start alone, and the enum plus int addition then gives the next
            // ID.
            NewUnlockedBonusID = (BonusID)start+1;
        }

        if(!_bonusGamePurchased[start+2] && BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID) == 10)
        {
            NewUnlockedBonusID = (BonusID)start+2;
        }
    }
        
    public bool HasUnlockedBonusGame()
    { 
        if( NewUnlockedBonusID == null )
        {
            return false;
        }
        return true;
    }
        
    public void UnlockBonusGame(BonusID bonusID)
    {
        // Marks a purchase and saves it at once.
        _bonusGamePurchased[(int)bonusID] = true;
        Save();
    }

    public int BonusGameUnlockCost()
    {
        // The cost comes from remote values, not from this class.
        return RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusGameUnlockCost);
    }
        
    public void Save()
    {
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            context.Write(m_saveCheck, true);
            for( int i = 0; i < _bonusGamePurchased.Length; ++i)
            {
               // Each flag is stored under the key "bonusGame" followed by its index and
               // "Purchased".
               context.Write("bonusGame" + i + "Purchased", _bonusGamePurchased[i]);
            }
        }
    }
        
    public void Load()
    {
        _bonusGamePurchased = GetUnlocks();
    }	
        
    /// <summary>
    /// Returns all false when the chosen account has no saved marker.
    /// </summary>
    public bool[] GetUnlocks(bool useDefaultAccount = false)
    {
        bool[] unlocks = new bool[Enum<BonusID>.GetValuesCount()];
        // Both loops use the length of the current array, which is sized from the same enum count.
        for( int i = 0; i < _bonusGamePurchased.Length; ++i)
        {
          unlocks[i] = false;
        }
            
        if (SaveRepository.Instance.HasKey(_GetSaveKey(useDefaultAccount), m_saveCheck))
        {
            using ( SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)) )
            {
                for( int i = 0; i < _bonusGamePurchased.Length; ++i)
                {
                   unlocks[i] = context.Read<bool>("bonusGame" + i + "Purchased");
                }
            }
        }

        return unlocks;
    }
        
    public void ResetUnlocks(bool useDefaultAccount = false)
    {
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
        {
            context.Write(m_saveCheck, true);
            for(int i = 0; i < _bonusGamePurchased.Length; ++i)
            {
                // Don't reset the actually purchased bonus game sections
                if (!useDefaultAccount || NetworkAccount.Instance.StringDefaultId.Equals(NetworkAccount.Instance.StringAccountId))
                {
                    _bonusGamePurchased[i] = false;
                }
                context.Write("bonusGame" + i + "Purchased", false);
            }
        }
    }
        
    private string _GetSaveKey(bool useDefaultAccount = false)
    {
       // The key is the prefix followed by either the default id or the current account id.
       return m_saveKey + (useDefaultAccount ? NetworkAccount.Instance.StringDefaultId : NetworkAccount.Instance.StringAccountId);
    }
}
