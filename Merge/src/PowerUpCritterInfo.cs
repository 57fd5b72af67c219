using UnityEngine;

/// <summary>
/// Labels each required critter as collected of total.
/// </summary>
public class PowerUpCritterInfo : MonoBehaviour
{
	public const int _maxNumResources = 4;

	public UILabel[] _crittersNeededLabel = new UILabel[_maxNumResources];
	public UILabel[] _crittersNameLabel = new UILabel[_maxNumResources];


	// fill in the critter counts and names for a powerup
	public void SetupCritterInfo(PowerUpID powerUpID)
	{
		// based on what powerup this is, setup the critter icons, and the counts needed
		PowerUpID selectedPowerUp = powerUpID;
		int numResourcesForPowerup = GameStatus.Instance.PowerUpManager.PowerUpNumResourceTypesRequired(selectedPowerUp);

		for(int i = 0; i < numResourcesForPowerup; ++i)
		{
			// Required types beyond the label array are skipped.
			if(i < _crittersNeededLabel.Length)
			{
				int totalResourceCount = GameStatus.Instance.PowerUpManager.PowerUpResourcesRequired(selectedPowerUp, i);
				int neededResourceCount = GameStatus.Instance.PowerUpManager.PowerUpResourceNeeded(selectedPowerUp, i);

				// get the tpe of animal and the count
				int typeCount = totalResourceCount - neededResourceCount;

				TrekAnimal.AnimalType animalType = GameStatus.Instance.PowerUpManager.PowerUpResourceID(selectedPowerUp, i);

				_crittersNeededLabel[i].text = typeCount.ToString() + " of " + totalResourceCount.ToString();
				_crittersNameLabel[i].text = animalType.ToString();
			}
		}
	}
}
