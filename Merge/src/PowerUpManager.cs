/*
 * Owns the power-up table indexed by PowerUpID, the critter types killed this round and the
 * power-ups earned by the last spend. EarnResource queues kills, and UseResources feeds them into
 * still-locked power-ups in ID order. It then records those that became unlocked, clears the kill
 * list and saves. Save and Load store owned counts under a per-account key, with a "Saved" flag
 * showing that data exists. Awake loads when that flag is present and then saves.
 */
using UnityEngine;
using System.Collections.Generic;

public class PowerUpManager : MonoBehaviour
{
    private const string m_saveKey = "PowerUpManager";
    private const string m_saveCheck = "Saved";

    /// <summary>
    /// Every lookup indexes by (int)PowerUpID, so entry i serves the ID whose value is i.
    /// </summary>
    public PowerUp[] _powerUps = new PowerUp[Enum<PowerUpID>.GetValuesCount()];

    /// <summary>
    /// UseResources clears this first, so it holds only the latest spend plus later
    /// AddEarnedPowerUps calls.
    /// </summary>
    private List<PowerUpID> _unlockedPowerUps = new List<PowerUpID>();

    /// <summary>
    /// One entry per kill, duplicates included; each spent unit removes one entry.
    /// </summary>
    private List<TrekAnimal.AnimalType> _crittersKilled = new List<TrekAnimal.AnimalType>();

    /// <summary>
    /// Saving unconditionally writes the flag, so a first run creates the record that later loads
    /// look for.
    /// </summary>
    void Awake()
    {
        if (SaveRepository.Instance.HasKey(_GetSaveKey(false), m_saveCheck))
        {
            Load(false);
        }

        Save();
    }

    public bool IsPowerUpUnlocked(PowerUpID powerUpID)
    {
        return _powerUps[(int)powerUpID].IsUnlocked();
    }

    public int PowerUpUnlockCost(PowerUpID powerUpID)
    {
        return _powerUps[(int)powerUpID].UnlockCost();
    }

    public int PowerUpCost(PowerUpID powerUpID)
    {
        return RemoteValues.Instance.GetValue(_powerUps[(int)powerUpID]._purchaseCostRemoteCategory);
    }

    public string PowerUpName(PowerUpID powerUpID)
    {
        return _powerUps[(int)powerUpID]._name;
    }

    public string PowerUpDescription(PowerUpID powerUpID)
    {
        return _powerUps[(int)powerUpID]._description;
    }

    public int PowerUpNumResourceTypesRequired(PowerUpID powerUpID)
    {
        return _powerUps[(int)powerUpID].NumResourcesTypesRequired();
    }

    public TrekAnimal.AnimalType PowerUpResourceID(PowerUpID powerUpID, int index)
    {
        return _powerUps[(int)powerUpID].ResourceRequiredID(index);
    }

    public bool PowerUpResourceCollected(PowerUpID powerUpID, int index)
    {
        return _powerUps[(int)powerUpID].ResourceCollected(index);
    }

    public int PowerUpResourceNeeded(PowerUpID powerUpID, int index)
    {
        return _powerUps[(int)powerUpID].ResourceNeeded(index);
    }

    public int PowerUpResourcesRequired(PowerUpID powerUpID, int index)
    {
        return _powerUps[(int)powerUpID].ResourcesRequired(index);
    }

    /// <summary>
    /// IDs at or past the table length are ignored; a valid unlock is saved at once.
    /// </summary>
    public void UnlockPowerUp(PowerUpID powerUp)
    {
        if ((int)powerUp < _powerUps.Length)
        {
            _powerUps[(int)powerUp].Unlock();
            Save();
        }
    }

    /// <summary>
    /// Example: with kills [Elk, Elk, Moose], a locked power-up needing 3 Elk takes both Elk and
    /// stays locked, and a later one needing Moose takes the Moose. Unmatched kills are discarded
    /// by ResetCrittersKilled, so nothing carries over.
    /// </summary>
    public void UseResources()
    {
        _unlockedPowerUps.Clear();

        for (int powerUpIndex = 0; powerUpIndex < _powerUps.Length; ++powerUpIndex)
        {
            if (_crittersKilled.Count == 0)
            {
                break;
            }

            if (_powerUps[powerUpIndex].IsUnlocked() == false)
            {                
                // The loop ends as soon as the power-up unlocks or the kills run out.
                for (int resourceIndex = 0; resourceIndex < _powerUps[powerUpIndex].NumResourcesTypesRequired() && _powerUps[powerUpIndex].IsUnlocked() == false && _crittersKilled.Count > 0; ++resourceIndex)
                {
                    int numRequired = _powerUps[powerUpIndex].ResourceNeeded(resourceIndex);
                    TrekAnimal.AnimalType resourceID = _powerUps[powerUpIndex].ResourceRequiredID(resourceIndex);

                    // One unit per pass keeps each removed kill paired with one credit;
                    // AddResource credits the first slot of that type, and List.Remove deletes the
                    // first matching kill.
                    while (numRequired > 0 && _crittersKilled.Contains(resourceID))
                    {
                        _powerUps[powerUpIndex].AddResource(resourceID, 1);
                        _crittersKilled.Remove(resourceID);

                        numRequired = _powerUps[powerUpIndex].ResourceNeeded(resourceIndex);
                    }
                }

                if (_powerUps[powerUpIndex].IsUnlocked())
                {
                    _unlockedPowerUps.Add((PowerUpID)powerUpIndex);
                }
            }
        }

        ResetCrittersKilled();
        Save();
    }

    public void Save()
    {
        using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey(false)))
        {
            saveContext.Write(m_saveCheck, true);
            for (int powerUpIndex = 0; powerUpIndex < _powerUps.Length; ++powerUpIndex)
            {
                _powerUps[powerUpIndex].Save(saveContext);
            }
        }
    }

    /// <summary>
    /// GetUnlocks loads into the existing objects and returns the same array, so this assignment
    /// keeps that array.
    /// </summary>
    public void Load(bool useDefaultAccount = false)
    {
        _powerUps = GetUnlocks(useDefaultAccount);
    }

    /// <summary>
    /// Without the saved flag, the current counts are returned unchanged; useDefaultAccount picks
    /// the default account's key instead of the signed-in one.
    /// </summary>
    public PowerUp[] GetUnlocks(bool useDefaultAccount = false)
    {
        if (SaveRepository.Instance.HasKey(_GetSaveKey(useDefaultAccount), m_saveCheck))
        {
            using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
            {
                for (int powerUpIndex = 0; powerUpIndex < _powerUps.Length; ++powerUpIndex)
                {
                    _powerUps[powerUpIndex].Load(saveContext);
                }
            }
        }

        return _powerUps;
    }

    /// <summary>
    /// Zeros every owned count and writes the zeros with the flag set, so later loads read an empty
    /// record rather than missing data.
    /// </summary>
    public void ResetUnlocks()
    {
        using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey(false)))
        {
            saveContext.Write(m_saveCheck, true);
            for (int powerUpIndex = 0; powerUpIndex < _powerUps.Length; ++powerUpIndex)
            {
                for (int resourceIndex = 0; resourceIndex < _powerUps[powerUpIndex]._requiredResources.Length;++resourceIndex)
                {
                    _powerUps[powerUpIndex]._requiredResources[resourceIndex]._ownedAmount = 0;

                    _powerUps[powerUpIndex].Save(saveContext);
                }
            }
        }
    }

    public int NumEarnedPowerUps()
    {
        return _unlockedPowerUps.Count;
    }

    public List<PowerUpID> GetEarnedPowerUps()
    {
        return _unlockedPowerUps;
    }

    public bool HasEarnedPowerUps()
    {
        return _unlockedPowerUps.Count > 0;
    }

    /// <summary>
    /// Adds the power-up only if it is not already in the list.
    /// </summary>
    public void AddEarnedPowerUps(PowerUpID powerUp)
    {
        if (_unlockedPowerUps.Contains(powerUp) == false)
        {
            _unlockedPowerUps.Add(powerUp);
        }
    }

    public void ResetEarnedPowerUps()
    {
        _unlockedPowerUps.Clear();
    }

    /// <summary>
    /// Appending the account ID gives each account its own saved record.
    /// </summary>
    private string _GetSaveKey(bool useDefaultAccount = false)
    {
        return m_saveKey + (useDefaultAccount ? NetworkAccount.Instance.StringDefaultId : NetworkAccount.Instance.StringAccountId);
    }

    public void EarnResource(TrekAnimal.AnimalType type)
    {
        _crittersKilled.Add(type);
    }

    public int NumCrittersKilled()
    {
        return _crittersKilled.Count;
    }

    public void ResetCrittersKilled()
    {
        _crittersKilled.Clear();
    }
}
