/*
 * Shows a native Android progress dialog while a level loads. The component's object survives
 * scene changes, so OnLevelWasLoaded hides the dialog once the new level is up; the static calls
 * work without an instance, but nothing hides the dialog automatically unless one exists.
 */
using UnityEngine;

public class LoadingIndicator: MonoBehaviour
{
	public static void LoadLevelWithLoadingIndicator(string levelName)
	{
		Show();
		Application.LoadLevel(levelName);
	}

	public static void Show()
	{
		EtceteraAndroid.showProgressDialog("Loading", string.Empty);
	}	
	
	public static void Hide()
	{
		EtceteraAndroid.hideProgressDialog();
	}

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	void OnLevelWasLoaded( int level )
	{
		Hide();
	}
}
