using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ModeSelectMenu : Menu
{
    protected override void EnterImpl()
    {

    }

    // just some stuff here for the active animation, not sure if it's a good place but seems to be the only way to do this
    public IEnumerator GoToSingle(Button sender)
    {
        BlockBack(true);

        Exit(sender);
        yield return new WaitForSeconds(0.1f);

        // A saved unfinished single trek goes to the resume screen instead of the button's own
        // target.
        if (GameStatus.Instance.Player.HasPreviousSingleTrek)
        {
            SendMessageUpwards("SwitchMenu", "ResumeTrekMenu");
        }
        else
        {
            SendMessageUpwards("SwitchMenu", sender._messageData);
        }
    }

    public IEnumerator GoToMenu(Button sender)
    {
        BlockBack(true);

        Exit(sender);
        yield return new WaitForSeconds(0.1f);

        SendMessageUpwards("SwitchMenu", sender._messageData);
    }
}
