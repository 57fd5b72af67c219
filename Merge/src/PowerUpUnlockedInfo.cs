/*
 * Shows an unlocked power-up's use cost, for example "50 Coins".
 */
using UnityEngine;

public class PowerUpUnlockedInfo : MonoBehaviour
{
	public UILabel _costLabel;

	public void SetupInfoCost(PowerUpID displayingPowerUp)
	{
		_costLabel.text = GameStatus.Instance.PowerUpManager.PowerUpCost(displayingPowerUp).ToString() + " Coins";
	}
}
