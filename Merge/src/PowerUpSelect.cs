/*
 * Tracks whether this power-up button is selected, keeps its ON/OFF label in step with that flag
 * and reads the power-up ID from the button's message data.
 */
using System;
using UnityEngine;

public class PowerUpSelect : MonoBehaviour 
{
	public UILabel _onOffLabel;

	private bool _selected = false;

	public void PowerUpSelected(GameObject selectedObject)
	{
		// Choosing the same object twice turns it off again. Choosing any other object clears this
		// one.
		if ( gameObject == selectedObject )
		{
			_selected = !_selected;
		}
		else
		{
			_selected = false;
		}

		if ( null != _onOffLabel )
		{
			if ( true == _selected )
			{
				_onOffLabel.text = "ON";
			}
			else
			{
				_onOffLabel.text = "OFF";
			}
		}
	}

	public bool IsSelected()
	{
		return _selected;
	}

	public PowerUpID GetPowerUpID()
	{
		Button button = GetComponent<Button>();
		if ( null != button )
		{
			return Enum<PowerUpID>.Parse(button._messageData);
		}

		// Marksman is the fallback when the object has no Button.
		return PowerUpID.Marksman;
	}
}
