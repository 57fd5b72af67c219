/*
 * Shows a locked power-up's details and keeps cross-fading between two views: the description with
 * the equip cost, and the critter rows with the unlock cost. SetupForPowerUp fills the labels and
 * sends the critter rows to a three-slot or four-slot child. Update runs the fade over _fadeTime
 * seconds, then waits _infoToggleDelay seconds before it flips the view and starts fading again.
 */
using UnityEngine;

public class PowerUpLockedInfo : MonoBehaviour
{
	public UILabel _unlockCostLabel;

	public UILabel _useCostLabel;
	public UILabel _descriptionLabel;

	public GameObject _crittersFader;
	public GameObject _threeCrittersInfo;
	public GameObject _fourCrittersInfo;

	private float _infoToggleTimer = 0f;
	/// <summary>
	/// With the fade at 1 and this flag false, ApplyAlpha first shows the critter view and hides
	/// the description.
	/// </summary>
	private bool _crittersShowing = false;

	// settings
	[SerializeField] private float _infoToggleDelay = 2.5f;
	[SerializeField] private float _fadeTime = 0.75f;

	//internal
	private float _fadeParameter = 1f;
	
	// fill in the locked powerup information
	public void SetupForPowerUp(PowerUpID powerUpID)
	{
		// first thing turn off the needed critters stuff
		int numCrittersForPowerUp = GameStatus.Instance.PowerUpManager.PowerUpNumResourceTypesRequired(powerUpID);
		// Any count other than 3 uses the four-slot view, including counts below 3.
		if(numCrittersForPowerUp == 3)
		{
			Utils.SetActive(_threeCrittersInfo, true);
			Utils.SetActive(_fourCrittersInfo, false);

			// Called by name through SendMessage, which by default needs a receiver on the child.
			_threeCrittersInfo.SendMessage("SetupCritterInfo", powerUpID);
		}
		else
		{
			Utils.SetActive(_threeCrittersInfo, false);
			Utils.SetActive(_fourCrittersInfo, true);

			_fourCrittersInfo.SendMessage("SetupCritterInfo", powerUpID);
		}

		_unlockCostLabel.text = "Unlock: " + GameStatus.Instance.PowerUpManager.PowerUpUnlockCost(powerUpID).ToString();
		_useCostLabel.text = "Equip: " + GameStatus.Instance.PowerUpManager.PowerUpCost(powerUpID).ToString();

		// setup the description
		_descriptionLabel.text = PowerUpUtils.PowerUpDescriptionText(powerUpID);
		
		// make sure alpha is setup correctly
		ApplyAlpha();
	}
	
	private void Update()
	{
		if (Fade())
		{
			_infoToggleTimer += Time.deltaTime;

			if (_infoToggleTimer >= _infoToggleDelay)
			{
				_infoToggleTimer = 0f;

				_fadeParameter = 0f;
				_crittersShowing = !_crittersShowing;
			}
		}
		else
		{
			ApplyAlpha();
		}
	}

	private bool Fade()
	{
		// Check fade parameter, and fade
		if (_fadeParameter < 1.0f)
		{
			// With a _fadeTime of 0.75 s, a 0.25 s frame moves the fade from 0 to 1/3; Clamp01
			// stops it at 1.
			_fadeParameter = Mathf.Clamp01(_fadeParameter += (Time.deltaTime / _fadeTime));
			return false;
		}
		
		// Done fading
		return true;
	}
	
	private void ApplyAlpha()
	{
		float critterAlpha = 0f;
		float descriptionAlpha = 0f;

		// fade to critter info
		if (_crittersShowing)
		{
			// At a fade of 0 the views keep their old alphas, and at 1 they have swapped: with the
			// flag true, the critters go from 1 to 0 and the description from 0 to 1.
			critterAlpha = (1.0f - _fadeParameter);
			descriptionAlpha = _fadeParameter;
		}
		// Fade to description info
		else
		{
			descriptionAlpha = (1.0f - _fadeParameter);
			critterAlpha = _fadeParameter;
		}

		// Apply alpha
		_descriptionLabel.alpha = descriptionAlpha;
		_useCostLabel.alpha = descriptionAlpha;

		// This includes inactive labels, so rows hidden now still hold the right alpha when shown.
		UILabel[] labels = _crittersFader.GetComponentsInChildren<UILabel>(true);
		foreach (UILabel label in labels)
		{
			label.alpha = critterAlpha;
		}

		_unlockCostLabel.alpha = critterAlpha;
	}
}
