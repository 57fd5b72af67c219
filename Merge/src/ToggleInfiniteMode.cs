/*
 * Keeps a checkbox in step with the BonusInfinitePlay flag in GameStatus. EnterSetup copies the
 * flag onto the checkbox, and OnCheckClicked writes the new state back.
 */
using UnityEngine;

public class ToggleInfiniteMode : MonoBehaviour
{
	public UICheckbox _checkbox;

	public void EnterSetup()
	{
		if( null != _checkbox )
		{
			_checkbox.isChecked = GameStatus.Instance.BonusInfinitePlay;
		}
	}

	public void OnCheckClicked( bool isChecked )
	{
		GameStatus.Instance.BonusInfinitePlay = isChecked;
	}
}
