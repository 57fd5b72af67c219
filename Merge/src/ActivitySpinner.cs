using UnityEngine;

/// <summary>
/// Singleton busy indicator, kept across scene loads, shown while an in-app purchase is under way
/// so the player waits for the store's answer. It shows the native progress dialog.
/// </summary>
public class ActivitySpinner : MonoBehaviour
{
	private static bool _isShuttingDown;
	/// <summary>
	/// Repeated Show or Hide calls reach the native dialog only once per change.
	/// </summary>
	private static bool _isShownIAP;

	private static ActivitySpinner _instance = null;
	public static ActivitySpinner Instance
	{
		get
		{
			if (!_isShuttingDown)
			{
				if (!_instance)
				{
					GameObject obj = new GameObject("ActivitySpinner");
					DontDestroyOnLoad(obj);

					_instance = obj.AddComponent<ActivitySpinner>();
					_instance.name = _instance.GetType().Name;
				}
			}

			return _instance;
		}
	}

	public void OnApplicationQuit()
	{
		_isShuttingDown = true;
	}

	public void ShowActivitySpinnerIAP()
	{
		if (!_isShownIAP)
		{
			EtceteraAndroid.showProgressDialog(string.Empty, string.Empty);
			_isShownIAP = true;
		}
	}

	public void HideActivitySpinnerIAP()
	{
		if (_isShownIAP)
		{
			EtceteraAndroid.hideProgressDialog();
			_isShownIAP = false;
		}
	}
}
