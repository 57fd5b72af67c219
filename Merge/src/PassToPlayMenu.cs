using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PassToPlayMenu : Menu
{
	// methods to create menu
	protected override void EnterImpl()
	{
		// tween menu in
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}

	protected override void ExitImpl()
	{
		// tween menu out
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	public IEnumerator GoToAdventureSelect(Button sender)
	{
		// make sure no back buttons
		BlockBack(true);

		// start going back a menu
		Exit(null);

		// setup civilian trek information
		int numPlayers = int.Parse(sender._messageData);
		GameStatus.Instance.SetNumberPlayersPTP(numPlayers);

		// Waits for the 0.75 s slide-out before switching to the adventure select menu.
		yield return new WaitForSeconds(0.75f);

		// go to new menu
		SendMessageUpwards("SwitchMenu", "PassToPlayAdventureSelect");
	}
}
