using UnityEngine;

/// <summary>
/// Shared base for challenge list entries; the challenge screen drives them through Show, Hide and
/// Update.
/// </summary>
public class ButtonBase : MonoBehaviour
{
	/// <summary>
	/// Show the button.  Overrides should do any necessary logic
	/// to handle showing the button.
	/// </summary>
	public virtual void Show()
	{

	}

	/// <summary>
	/// Hide the button.  Overrides should do any necessary logic
	/// to handle hiding the button.
	/// </summary>
	public virtual void Hide()
	{

	}

	/// <summary>
	/// The update function.  Overrides should do any necessary logic
	/// to handle updating the button.
	/// </summary>
	public virtual void Update()
	{
	}
}
