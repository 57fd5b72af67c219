/*
 * Fills one leaderboard row with name, rank and score text. It shows the power-up icon, or, when
 * no power-up is given, the _powerUpLabel object instead.
 */
using UnityEngine;

public class TournamentLeaderboardEntry : MonoBehaviour
{
	public UISprite _powerUpSprite;
	public GameObject _powerUpLabel;
    public UILabel _nameLabel;
	public UILabel _rankLabel;
	public UILabel _scoreLabel;
	
	public void SetupEntry(string name, string rank, string score, PowerUpID? powerUp)
	{
		_nameLabel.text = name;
        _rankLabel.text = rank;
        _scoreLabel.text = score;
		
		if (powerUp == null) {
			Utils.SetActive(_powerUpLabel, true);
			Utils.SetActive(_powerUpSprite.gameObject, false);
		} else {
			Utils.SetActive(_powerUpLabel, false);
			Utils.SetActive(_powerUpSprite.gameObject, true);
			// The sprite name puts the enum member's name between "PowerUp" and "Small".
			_powerUpSprite.spriteName = "PowerUp" + powerUp.ToString() + "Small";
		}
	}
}
