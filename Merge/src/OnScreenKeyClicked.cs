using UnityEngine;

/// <summary>
/// Generic on-screen keyboard handling.
/// </summary>

public class OnScreenKeyClicked : MonoBehaviour 
{
	/////////////////////////////////////////
	// Members controlled in inspector /////
	///////////////////////////////////////
	/// <summary>
	/// The selected widget.
	/// </summary>
	public GameObject selectedWidget;

	/////////////////////////////////////////////
	// Members not controlled in the inspector///
	/////////////////////////////////////////////
	// The label for the key
	private UILabel label;

	// The value represented by the key
	private string mKey = string.Empty;

	/// <summary>
	/// Sets up the key parameters.
	/// </summary>
	protected void Init() 
	{
		// The label is looked up once; the key's value is its label text captured at Start, so
		// later label changes are not sent.
		if (label == null)
		{
			label = GetComponentInChildren<UILabel>();
		}
		
		if (label != null)
		{
			// Record the message that is associated with this key
			mKey = label.text;
		}
	}

	/// <summary>
	/// Sets up the key when the script starts.
	/// </summary>
	void Start()
	{
		Init();
	}

	/// <summary>
	/// OnClick this key.
	/// </summary>
	void OnClick()
	{
		if (null != selectedWidget)
		{
			// The key's text goes to the target's OnInput; no target set means the click does
			// nothing.
			selectedWidget.SendMessage("OnInput", mKey, SendMessageOptions.DontRequireReceiver);
		}
	}

	void OnPress()
	{
	}
}
