using UnityEngine;
using System.Collections;

public class PlayerProgressMenu : Menu
{
	// methods to create menu
	protected override void EnterImpl()
	{
		// Tell the outside world we're changing
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_PlayerProgress);

		// tween menu in
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}

	protected override void ExitImpl()
	{
		// tween menu out
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	public IEnumerator GoToMenu(Button sender)
	{
		// make sure no back buttons
		BlockBack(true);

		// start going back a menu
		Exit(null);

		// Matches the slide-out length so the next menu appears after this one has left.
		yield return new WaitForSeconds(0.75f);

		// go to new menu
		SendMessageUpwards("SwitchMenu", sender._messageData);
	}
}
