using UnityEngine;

public class LockableButton : Button
{
    public string _lockedDisabledSprite;
    public string _lockedNormalSprite;
    public string _lockedActivatedSprite;
	
	public bool _locked;
	public string _lockedMessageName;
	
	public GameObject _unlockedGameObjects;
	public GameObject _lockedGameObjects;
	
    /// <summary>
    /// A locked button sends _lockedMessageName instead of its normal message, and only once until
    /// it is deactivated.
    /// </summary>
    public override void ButtonClicked()
    {
        // Buttons that are locked get to do something if clicked on.
		if (!_locked)
		{
			base.ButtonClicked();
		}
		else if (_interactionEnabled && _enabled && !_isActivated)
		{
			_isActivated = true;
            SendMessageUpwards(_lockedMessageName, this);
		}
    }

    public override void Update()
    {
        // Buttons use a different sprite set if locked
		if (!_locked)
		{
			base.Update();
		}
		else
		{
	        // With no locked disabled sprite, a disabled locked button falls through to the
	        // activated or normal sprites.
	        if (!_enabled && _lockedDisabledSprite != string.Empty)
	        {
	            SetSprite(_lockedDisabledSprite);
	        }
	        else if (_isActivated)
	        {
	            SetSprite(_lockedActivatedSprite);
	        }
	        else if (_isPressed)   // If we're currently down, stay activated
	        {
	            SetSprite(_lockedActivatedSprite);
	        }
	        else
	        {
	            SetSprite(_lockedNormalSprite);
	        }
		}
    }

	/// <summary>
	/// Called by name through SendMessage from the adventure select menu; toggles the matching
	/// child object sets.
	/// </summary>
	public void SetLocked(bool locked)
	{
		_locked = locked;
		
		// Switch out game objects
		if (_locked)
		{
			Utils.SetActive(_lockedGameObjects, true);
			Utils.SetActive(_unlockedGameObjects, false);
		}
		else
		{
			Utils.SetActive(_lockedGameObjects, false);
			Utils.SetActive(_unlockedGameObjects, true);
		}
	}
}
