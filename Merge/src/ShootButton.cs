/*
 * Forwards a press on this button's object to the assigned Shooter, but only on press-down and
 * only when InputHandler reports a last press position.
 */
using UnityEngine;

public class ShootButton : MonoBehaviour
{
    //-------------------------------------------------------------------------
    // Public Members
    //-------------------------------------------------------------------------
    public Shooter _shooter;

    //-------------------------------------------------------------------------
    // Unity Methods
    //-------------------------------------------------------------------------
    void OnPress(bool isPressed)
    {
        Vector2? originalButtonPress = InputHandler.LastPressPosition();
        // Release events (isPressed false) are ignored, so one tap fires once.
        if(originalButtonPress != null && isPressed == true)
        {
            _shooter.OnShootButtonPress();
        }
    }
}
