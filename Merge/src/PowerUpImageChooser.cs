/*
 * Shows the sprite and name label of one power-up the player holds. It hides its game object when
 * either widget is unassigned or the player is not using power-ups. SetupPowerUp checks the held
 * power-ups in a fixed priority order and displays the first match. The label text comes from
 * PowerUpManager through PowerUpUtils, and a LabelFit resize follows when that component exists.
 */
using UnityEngine;

public class PowerUpImageChooser : MonoBehaviour
{
    public UISprite _powerUpSprite;
    public UILabel _powerUpNameLabel;

    public void SetupPowerUp()
    {
        if (_powerUpSprite != null && _powerUpNameLabel != null)
        {
            // If none of the checked IDs is held, this stays null and GetValueOrDefault below
            // falls back to the zero PowerUpID value, so a power-up is still shown rather than the
            // object hidden.
            PowerUpID? powerUp = null;

            if (!GameStatus.Instance.Player.IsUsingPowerUps)
            {
                Utils.SetActive(gameObject, false);
                return;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall))
            {
                powerUp = PowerUpID.BigBuckCall;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.DoeTag))
            {
                powerUp = PowerUpID.DoeTag;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.MultiplierBonus))
            {
                powerUp = PowerUpID.MultiplierBonus;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoDoes))
            {
                powerUp = PowerUpID.NoDoes;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload))
            {
                powerUp = PowerUpID.NoReload;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.OneShotKill))
            {
                powerUp = PowerUpID.OneShotKill;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.Marksman))
            {
                powerUp = PowerUpID.Marksman;
            }
            else if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.Pathfinder))
            {
                powerUp = PowerUpID.Pathfinder;
            }

            // "PowerUp" plus the enum name gives the same strings
            // PowerUpUtils.GetPowerUpSpriteName returns for its handled IDs.
            _powerUpSprite.spriteName = "PowerUp" + powerUp.GetValueOrDefault().ToString();
            _powerUpNameLabel.text = PowerUpUtils.GetPowerUpName(powerUp.GetValueOrDefault());
            // The resize runs after the new text is set so the fit matches that text.
            LabelFit labelFit = _powerUpNameLabel.GetComponent<LabelFit>();
            if (labelFit != null)
            {
                labelFit.UpdateSize();
            }
        }
        else
        {
            Utils.SetActive(gameObject, false);
        }
    }
}
