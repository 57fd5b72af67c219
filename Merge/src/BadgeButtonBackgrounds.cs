/*
 * Drives a badge button's two background sprites: the setters change which sprite each one shows,
 * and the Show methods pick which are visible for each selected or locked state.
 */
using UnityEngine;

public class BadgeButtonBackgrounds : MonoBehaviour
{
	public UISprite _selectedBackground;

	public UISprite _unlockedBackground;

	/// <summary>
	/// The setters assume the sprites are assigned, while the visibility methods skip any that are
	/// null.
	/// </summary>
	public void SetUnlockedBackground(UIAtlas atlas, string spriteName)
	{
		_unlockedBackground.atlas = atlas;
		_unlockedBackground.spriteName = spriteName;
	}

    public void SetSelectedBackground(string spriteName)
	{
        _selectedBackground.spriteName = spriteName;
	}

    public void HideAllBackgrounds()
    {
        if (null != _selectedBackground)
        {
            _selectedBackground.enabled = false;
        }

        if (null != _unlockedBackground)
        {
            _unlockedBackground.enabled = false;
        }
    }

    public void ShowUnSelectUnlocked()
    {
        if (null != _selectedBackground)
        {
            _selectedBackground.enabled = false;
        }

        if (null != _unlockedBackground)
        {
            _unlockedBackground.enabled = true;
        }
    }

    /// <summary>
    /// A locked badge hides both sprites whether or not it is selected, as ShowSelectLocked and
    /// HideAllBackgrounds also do.
    /// </summary>
    public void ShowUnSelectLocked()
    {
        if (null != _selectedBackground)
        {
            _selectedBackground.enabled = false;
        }

        if (null != _unlockedBackground)
        {
            _unlockedBackground.enabled = false;
        }
    }

    /// <summary>
    /// Only the selected-and-unlocked state shows both backgrounds; the unselected unlocked state
    /// shows just the unlocked one.
    /// </summary>
    public void ShowSelectUnlocked()
    {
        if (null != _selectedBackground)
        {
            _selectedBackground.enabled = true;
        }

        if (null != _unlockedBackground)
        {
            _unlockedBackground.enabled = true;
        }
    }

    public void ShowSelectLocked()
    {
        if (null != _selectedBackground)
        {
            _selectedBackground.enabled = false;
        }

        if (null != _unlockedBackground)
        {
            _unlockedBackground.enabled = false;
        }
    }
}
