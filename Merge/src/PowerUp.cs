/*
 * Models one power-up as an array of resource slots, four by default. Each slot pairs a critter
 * type with an owned count and a required count read from RemoteValues. The power-up counts as
 * unlocked once every slot's owned count reaches its remote requirement. Unlock fills each
 * shortfall directly, and Save/Load persist only the owned counts, under keys built from the
 * power-up ID and the slot index.
 */
using UnityEngine;

[System.Serializable]
public class PowerUp
{
    [System.Serializable]
    public class ResourceRequirements
    {
        /// <summary>
        /// Critter type this slot collects; PowerUp.AddResource and RequiresResource match incoming
        /// types against it.
        /// </summary>
        public TrekAnimal.AnimalType _resourceID;
        /// <summary>
        /// Remote category whose value is the required count; it is read again on every call rather
        /// than cached.
        /// </summary>
        public RemoteValues.Categories _numRequiredAmountRemovteCategory;
        /// <summary>
        /// Count collected so far and the only per-slot value that is saved; AddResource can push
        /// it above the requirement.
        /// </summary>
        public int _ownedAmount;

        public ResourceRequirements() { }

        /// <summary>
        /// Owned at or above required counts as collected, e.g. owned 5 of required 5 gives true.
        /// </summary>
        public bool ResourceCollected()
        {
            return _ownedAmount >= RemoteValues.Instance.GetValue(_numRequiredAmountRemovteCategory);
        }
        /// <summary>
        /// Shortfall clamped at zero, e.g. required 5 with owned 3 gives 2, and owned 7 gives 0.
        /// </summary>
        public int ResourcesNeeded()
        {
            if (RemoteValues.Instance.GetValue(_numRequiredAmountRemovteCategory) - _ownedAmount > 0)
            {
                return RemoteValues.Instance.GetValue(_numRequiredAmountRemovteCategory) - _ownedAmount;
            }
            
            return 0;
        }
        public int ResourcesRequired()
        {
            return RemoteValues.Instance.GetValue(_numRequiredAmountRemovteCategory);
        }
        /// <summary>
        /// The amount is added without clamping, so an overshoot is stored and only logged.
        /// </summary>
        public void AddResource(int addedAmount)
        {
            _ownedAmount += addedAmount;
            if (_ownedAmount > RemoteValues.Instance.GetValue(_numRequiredAmountRemovteCategory))
            {
                Debug.LogError("Power Up used more resources than it needed!!!");
            }
        }
        /// <summary>
        /// Plain overwrite used by Load, with no check against the requirement.
        /// </summary>
        public void SetResource(int amount)
        {
            _ownedAmount = amount;
        }
    }

    public PowerUpID _powerUp;
    public string _name;
    public string _description;
    public RemoteValues.Categories _purchaseCostRemoteCategory;
    public ResourceRequirements[] _requiredResources = new ResourceRequirements[4];

    /// <summary>
    /// Filling every slot lets the loops below dereference entries without null checks.
    /// </summary>
    public PowerUp()
    {
        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            _requiredResources[reqResIndex] = new ResourceRequirements();
        }
    }

    /// <summary>
    /// Applies the same test as ResourceCollected to each slot; an empty array returns true.
    /// </summary>
    public bool IsUnlocked()
    {
        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            if (_requiredResources[reqResIndex]._ownedAmount < RemoteValues.Instance.GetValue(_requiredResources[reqResIndex]._numRequiredAmountRemovteCategory))
            {
                return false;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Returns the shortfall of the first slot of this type that still needs some; full slots are
    /// skipped, and 0 means nothing is needed.
    /// </summary>
    public int RequiresResource(TrekAnimal.AnimalType resource)
    {
        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            if (_requiredResources[reqResIndex]._resourceID == resource)
            {
                if (_requiredResources[reqResIndex].ResourcesNeeded() > 0)
                {
                    return _requiredResources[reqResIndex].ResourcesNeeded();
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Only the first slot whose type matches is credited, even if that slot is already full.
    /// </summary>
    public void AddResource(TrekAnimal.AnimalType resource, int amountAdded)
    {
        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            if (_requiredResources[reqResIndex]._resourceID == resource)
            {
                _requiredResources[reqResIndex].AddResource(amountAdded);
                break;
            }
        }
    }

    public int NumResourcesTypesRequired()
    {
        return _requiredResources.Length;
    }

    public TrekAnimal.AnimalType ResourceRequiredID(int index)
    {
        return _requiredResources[index]._resourceID;
    }

    public bool ResourceCollected(int index)
    {
        return _requiredResources[index].ResourceCollected();
    }

    public int ResourceNeeded(int index)
    {
        return _requiredResources[index].ResourcesNeeded();
    }

    public int ResourcesRequired(int index)
    {
        return _requiredResources[index].ResourcesRequired();
    }

    /// <summary>
    /// Sum of each shortfall times the critter's cost, e.g. 2 missing at cost 10 plus 1 missing at
    /// cost 30 gives 50; collected slots add nothing.
    /// </summary>
    public int UnlockCost()
    {   
        int cost = 0;

        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            cost += _requiredResources[reqResIndex].ResourcesNeeded() * CritterCostLookup.CritterCost(_requiredResources[reqResIndex]._resourceID);
        }

        return cost;
    }

    /// <summary>
    /// Adding each slot's exact shortfall brings it to its requirement without tripping the
    /// overshoot log.
    /// </summary>
    public void Unlock()
    {
        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            _requiredResources[reqResIndex].AddResource(_requiredResources[reqResIndex].ResourcesNeeded());
        }
    }

    /// <summary>
    /// The slot index is part of each key, so reordering slots makes a slot read another slot's
    /// saved count.
    /// </summary>
    public void Save(SaveRepository.SaveContext saveContext)
    {
        string toSave = "powerUp" + _powerUp.ToString();

        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            saveContext.Write(toSave + "ResourceRequirement" + reqResIndex + "AmountOwned", _requiredResources[reqResIndex]._ownedAmount);
        }
    }

    /// <summary>
    /// Keys must match Save exactly, or Read looks up entries that were never written.
    /// </summary>
    public void Load(SaveRepository.SaveContext saveContext)
    {
        string toLoad = "powerUp" + _powerUp.ToString();

        for (int reqResIndex = 0; reqResIndex < _requiredResources.Length; ++reqResIndex)
        {
            int ownedAmount = saveContext.Read<int>(toLoad + "ResourceRequirement" + reqResIndex + "AmountOwned");
            _requiredResources[reqResIndex].SetResource(ownedAmount);
        }
    }
}
