/*
 * Lazily creates one persistent object that shows and hides an Android progress dialog. The static
 * _isShown flag makes Show and Hide idempotent: a second Show while visible does nothing, and Hide
 * does nothing unless a dialog is showing.
 */
using UnityEngine;

public class NetworkIndicator : MonoBehaviour
{
	private static bool _isShuttingDown;
	private static bool _isShown;

	private static NetworkIndicator _instance = null;
	public static NetworkIndicator Instance
	{
		get
		{
			if (!_isShuttingDown)
			{
				if (!_instance)
				{
					GameObject obj = new GameObject("NetworkIndicator");
					DontDestroyOnLoad(obj);

					_instance = obj.AddComponent<NetworkIndicator>();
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

	public void Show(string title = "", string message = "")
	{
		if (!_isShown)
		{
			EtceteraAndroid.showProgressDialog(title, message);
			_isShown = true;
		}
	}

	public void Hide()
	{
		if (_isShown)
		{
			EtceteraAndroid.hideProgressDialog();
			_isShown = false;
		}
	}
}
