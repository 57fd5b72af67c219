/*
 * A back button that notifies parent objects when clicked, and resizes its target sprite to pixel
 * size only when the sprite name changes.
 */
using UnityEngine;

public class AdventureModeBackButton : Button
{	
	public bool _makePixelPerfect = true;
	
	public override void ButtonClicked()
	{
		if (_interactionEnabled && _enabled)
		{
			SendMessageUpwards(_messageName, this);
			
			_isPressed = false;
			_isActivated = false;
	
			// An empty click name falls back to the default click sound.
			AudioManager.Instance.PlaySound(_buttonClickName == string.Empty ? _defaultButtonClick : _buttonClickName);
		}	
	}
	
	public string _currentTargetSpriteName = string.Empty;
	
	protected override void SetSprite(string spriteName)
	{
		base.SetSprite(spriteName);
		
		if(_currentTargetSpriteName != spriteName && _makePixelPerfect)
		{
			_target.MakePixelPerfect();
		}
		
		_currentTargetSpriteName = spriteName;
	}
}
