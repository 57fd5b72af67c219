/*
 * Slides child widgets in on entry and out on exit, tags the how-to-play analytics screen, and
 * sets up no scroll buttons.
 */
using UnityEngine;

public class InstructionsMenu : ScrollableMenu
{
    protected override void EnterImpl()
    {
        base.EnterImpl();
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Options_HowToPlay);
    }
	
	protected override void ExitImpl()
    {
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }
	
	protected override void SetupScrollButtons()
	{
	}
}
