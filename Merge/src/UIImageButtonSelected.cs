/*
 * Swaps the target sprite for hover and press states, like an image button, but adds a selected
 * state. An `OnSelecting` message carries the chosen sender. The matching button pins its selected
 * sprite, and hover or press cannot replace it. Every other receiver returns to normal.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Image Button")]
public class UIImageButtonSelected : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string _selectedSprite;
	
	/// <summary>
	/// Set only through `OnSelecting`.
	/// </summary>
	bool _selected = false;
	
	void Start ()
	{
		// Falls back to the first child `UISprite` when none is assigned.
		if (target == null) target = GetComponentInChildren<UISprite>();
	}
	
	void OnHover (bool isOver)
	{
		if (target != null)
		{
			if(!_selected)
			{
				target.spriteName = isOver ? hoverSprite : normalSprite;
			}
			else
			{
				target.spriteName = _selectedSprite;
			}
			
			target.MakePixelPerfect();
		}
	}
	
	void OnPress (bool pressed)
	{
		if (target != null)
		{
			if(!_selected)
			{
				target.spriteName = pressed ? pressedSprite : normalSprite;
			}
			else
			{
				target.spriteName = _selectedSprite;
			}		
				target.MakePixelPerfect();
		}
	}
	
	void OnSelecting( GameObject sender )
	{
		if (target != null)
		{
			// Only the button that matches the sender becomes selected; every other receiver
			// clears its selected state.
			if( sender == gameObject )
			{
				_selected = true;
				target.spriteName = _selectedSprite;
				target.MakePixelPerfect();
			}
			else
			{
				_selected = false;
				target.spriteName = normalSprite;
				target.MakePixelPerfect();
			}
		}
	}
}
