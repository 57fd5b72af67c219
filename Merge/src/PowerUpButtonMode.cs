/*
 * Switches a power-up button between three exclusive display groups: unlocked, locked by adventure
 * and locked by resources. In the resource-locked state it fills slots from PowerUpManager. Each
 * slot the power-up needs shows a check mark once that resource is collected, or otherwise a count
 * of how many are still needed. Unused slots are hidden. It also shows the coin cost to unlock.
 */
using UnityEngine;

public class PowerUpButtonMode : MonoBehaviour
{
	public const int _maxNumResources = 4;

	public GameObject _unlockedObjects;
	public GameObject _adventureLockedObjects;
	public GameObject _resourceLockedObjects;

	public UISprite[] _resourceSprites = new UISprite[_maxNumResources];
	public UISprite[] _checkSprites = new UISprite[_maxNumResources];
	public UILabel[] _resourcesNeededLabel = new UILabel[_maxNumResources];

	public UILabel _coinCostToUnlockLabel;
	
	// methods to switch which objects are shown for the button state
	public void Unlocked()
	{
		Utils.SetActive(_unlockedObjects, true);
		Utils.SetActive(_adventureLockedObjects, false);
		Utils.SetActive(_resourceLockedObjects, false);
	}

	public void AdventureLocked()
	{
		Utils.SetActive(_unlockedObjects, false);
		Utils.SetActive(_adventureLockedObjects, true);
		Utils.SetActive(_resourceLockedObjects, false);
	}

	public void ResourceLocked(PowerUpID powerUpID)
	{
		Utils.SetActive(_unlockedObjects, false);
		Utils.SetActive(_adventureLockedObjects, false);
		Utils.SetActive(_resourceLockedObjects, true);

		// based on what powerup this is, setup the critter icons, and the counts needed
		PowerUpID selectedPowerUp = powerUpID;
		int numResourcesForPowerup = GameStatus.Instance.PowerUpManager.PowerUpNumResourceTypesRequired(selectedPowerUp);

		// The loop runs over the length of _resourceSprites, so _checkSprites and
		// _resourcesNeededLabel must be at least as long. A power-up needing more types than there
		// are slots shows only the first ones.
		for(int i = 0; i < _resourceSprites.Length; ++i)
		{
			if(i < numResourcesForPowerup)
			{
				Utils.SetActive(_resourceSprites[i].gameObject, true);

				// check to see if we've captured the needed crittes
				if(GameStatus.Instance.PowerUpManager.PowerUpResourceCollected(selectedPowerUp, i))
				{
					Utils.SetActive(_resourcesNeededLabel[i].gameObject, false);
					Utils.SetActive(_checkSprites[i].gameObject, true);
				}
				else
				{
					// For example, 3 still needed reads "3x".
					_resourcesNeededLabel[i].text = GameStatus.Instance.PowerUpManager.PowerUpResourceNeeded(selectedPowerUp, i).ToString() + "x";
					Utils.SetActive(_resourcesNeededLabel[i].gameObject, true);
					Utils.SetActive(_checkSprites[i].gameObject, false);
				}
			}
			else
			{
				Utils.SetActive(_resourceSprites[i].gameObject, false);
				Utils.SetActive(_checkSprites[i].gameObject, false);
				Utils.SetActive(_resourcesNeededLabel[i].gameObject, false);
			}
		}

		// setup the cost to unlock
		_coinCostToUnlockLabel.text = GameStatus.Instance.PowerUpManager.PowerUpUnlockCost(selectedPowerUp).ToString();
	}
}
