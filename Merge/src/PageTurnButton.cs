/*
 * On click, sends `TurnRightPage` or `TurnLeftPage` to `_messageTarget` unless disabled.
 * `SetEnabled` toggles the click handling, `UIButtonScale` effect and sprite together; it relies
 * on `Awake` having cached the scaler.
 */
using UnityEngine;

public class PageTurnButton : MonoBehaviour
{
	public bool _turnsRight = true;
	public GameObject _messageTarget;
	public UISprite _sprite;

	private bool _enabled = true;
	private UIButtonScale	_buttonScaler;
	
	void Awake()
	{
		_buttonScaler	= GetComponent<UIButtonScale>();
	}	
	
	private void OnClick ()
	{
		if (_enabled)
		{
			if (_turnsRight)
			{
				_messageTarget.SendMessage ("TurnRightPage");
			}
			else
			{
				_messageTarget.SendMessage ("TurnLeftPage");
			}
		}
	}
	
	public void SetEnabled ( bool enabled )
	{
		_buttonScaler.enabled	= enabled;
		_enabled 		= enabled;
		_sprite.enabled = enabled;
	}
}
