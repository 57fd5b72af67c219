/*
 * Name-entry screen. On begin it shows and starts an on-screen keyboard, then checks it each frame
 * until input is finished. It then stores the text as the player's name and moves to the pappy
 * screen; its back button slides out and returns to sign-in.
 */
using UnityEngine;
using System.Collections;

public class QuickStartNameCreateMenu : QuickStartMenu
{
	public Keyboard _keyboard = null;
	
	protected override void QuickStartMenuBeginImpl()
	{
		Utils.SetActive(_keyboard.gameObject, true);
        _keyboard.Init();
	}
	
	protected override void QuickStartMenuEndImpl()
    {}
    
    protected override void QuickStartMenuUpdateImpl()
    {
        if(null != _keyboard && _keyboard.IsFinishedInput)
        {
            GameStatus.Instance.Player.Name = _keyboard.InputText;
            // Dropping the reference makes the check above fail on later frames, so the name is
            // stored and the switch requested only once.
            _keyboard = null;
            
            _quickStartMenuManager.SetMenu(_quickStartMenuManager._pappyMenu);
        }
    }

	public IEnumerator BackButton(Button sender)
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		// Waits half a second for the slide-out before hiding the keyboard and switching.
		yield return new WaitForSeconds(0.5f);
		Utils.SetActive(_keyboard.gameObject, false);
		_quickStartMenuManager.SetMenu(_quickStartMenuManager._signInMenu);
	}

}
