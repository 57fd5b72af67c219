/*
 * Shows an about screen whose label reads "v" plus the build version, with a suffix when the
 * player is logged in. The label is rebuilt on every update, so it follows login and server
 * changes. Entering and leaving broadcast slide messages to child objects.
 */
using UnityEngine;

public class AboutMenu : ScrollableMenu
{	
	[SerializeField]
	private UILabel _versionLabel;

	protected override void EnterImpl ()
	{
		base.EnterImpl();
		_SetVersionLabel();
		
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Options_About);		
	}

	protected override void ExitImpl ()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	protected override void UpdateImpl ()
	{
		_SetVersionLabel();
	}

	protected override void SetupScrollButtons ()
	{
	}
	
	private void _SetVersionLabel()
	{
		if (_versionLabel != null)
		{
			string versionString = string.Empty;
			
			// IsLoggedIn is nullable, and while it has no value the suffix stays empty. Example: a
			// player logged in on staging gets "v" + version + " *  s ".
			if (NetworkAccount.Instance.IsLoggedIn != null)
			{
				if (NetworkAccount.Instance.IsLoggedIn.Value == true)
				{
					versionString += " * ";
					
					if (NetworkAccount.Instance.ServerType == Merge.Blade.Network.System.ServerType.Staging)
					{
						versionString += " s ";
					}
					else if (NetworkAccount.Instance.ServerType == Merge.Blade.Network.System.ServerType.Production)
					{
						versionString += " p ";
					}
					else
					{
						versionString += " ? ";
					}
				}
			}

			_versionLabel.text = "v" + Version.GetVersionNumberAsString() + versionString;
		}
	}
}
