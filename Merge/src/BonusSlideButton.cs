/*
 * A button whose activation flag is cleared after every base Update, so it can fire its message
 * again on later frames.
 */
using UnityEngine;

public class BonusSlideButton : Button
{
    public override void ButtonClicked()
    {
        if (_interactionEnabled && _enabled && !_isActivated)
        {
            _isActivated = true;
            SendMessageUpwards(_messageName, this);
        }
    }

    public override void Update()
    {
        base.Update();
        _isActivated = false;
    }
}
