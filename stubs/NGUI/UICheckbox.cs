// Stand-in for NGUI's UICheckbox (NGUI 2.x): a click toggles isChecked; a change of state is sent
// to eventReceiver as the message functionName(bool isChecked).
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public GameObject eventReceiver;
	public string functionName = "OnActivate";

	bool mChecked = false;

	public bool isChecked
	{
		get { return mChecked; }
		set
		{
			if (mChecked != value)
			{
				mChecked = value;

				if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
				{
					eventReceiver.SendMessage(functionName, mChecked, SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}

	void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}
}
