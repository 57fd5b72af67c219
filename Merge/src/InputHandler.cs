/*
 * Reports the screen position of a press begun this frame, checking the first touch before the
 * left mouse button, and whether that press came from a touch.
 */
using UnityEngine;

public class InputHandler : MonoBehaviour
{
    public static Vector3? LastPressPosition()
    {
        if (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Began)
        {
            return new Vector3(Input.touches[0].position.x, Input.touches[0].position.y);
        }
        
        if (Input.GetMouseButtonDown(0))
        {
            return Input.mousePosition;
        }

        return null;
    }
    
    public static bool LastPressWasTouch()
    {
        return (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Began);
    }
}
