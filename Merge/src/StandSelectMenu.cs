/*
 * Menu whose only working action is the back button: it blocks further back presses, exits, waits
 * 0.1 s, then sends BackButtonPressed upward.
 */
using System.Collections;
using UnityEngine;

public class StandSelectMenu : Menu
{
	public AudioManager.AudioProperties _youGotIt;

	public IEnumerator SelectStandVersion(Button sender)
	{
		yield return null;
	}
	
    public IEnumerator PressedBackButton(Button sender)
    {
        if (!_blockBack)
        {
            BlockBack(true);
            Exit(sender);
            yield return new WaitForSeconds(0.1f);
            SendMessageUpwards("BackButtonPressed");
        }
    }
    protected override void EnterImpl()
    {
    }
}
