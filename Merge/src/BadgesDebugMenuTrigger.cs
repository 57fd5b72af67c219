/*
 * Hidden gesture that toggles the badge debug info. Tapping screen halves in the order up, up,
 * down, down, left, right sends ShowBadgeDebugInfo(true) to parent objects, and any later press
 * while it is showing sends false. Progress through the sequence lives in inputIndex, which is
 * reset after a wrong press or a completed sequence.
 */
using UnityEngine;

public class BadgesDebugMenuTrigger : MonoBehaviour
{
    private enum InputDirection
    {
        Up,
        Down,
        Left,
        Right
    }

    private int inputIndex;

    /// <summary>
    /// A tap exactly on a midline counts as both up and down, or as both left and right.
    /// </summary>
    private InputDirection[] definedInputSequence = new InputDirection[6]
    {
        InputDirection.Up,
        InputDirection.Up,
        InputDirection.Down,
        InputDirection.Down,
        InputDirection.Left,
        InputDirection.Right
    };

    private bool IsShowingDebug { get; set; }

    /// <summary>
    /// The midlines use integer division, so a 1080-pixel-tall screen gives 540. Each property
    /// reads LastPressPosition().Value, so Update only uses them after checking HasValue.
    /// </summary>
    private bool IsInputUp => InputHandler.LastPressPosition().Value.y >= (float)(Screen.height / 2);

    private bool IsInputDown => InputHandler.LastPressPosition().Value.y <= (float)(Screen.height / 2);

    private bool IsInputLeft => InputHandler.LastPressPosition().Value.x <= (float)(Screen.width / 2);

    private bool IsInputRight => InputHandler.LastPressPosition().Value.x >= (float)(Screen.width / 2);

    private void Start()
    {
        IsShowingDebug = false;
    }

    private void Update()
    {
        if (InputHandler.LastPressPosition().HasValue)
        {
            if (!IsShowingDebug)
            {
                if (IsInputMatch(inputIndex))
                {
                    inputIndex++;
                    if (inputIndex >= definedInputSequence.Length)
                    {
                        IsShowingDebug = true;
                        ResetInput();
                        SendMessageUpwards("ShowBadgeDebugInfo", true);
                    }
                }
                else
                {
                    ResetInput();
                }
            }
            else
            {
                IsShowingDebug = false;
                SendMessageUpwards("ShowBadgeDebugInfo", false);
            }
        }
    }

    private bool IsInputMatch(int inputIndex)
    {
        switch (definedInputSequence[inputIndex])
        {
            case InputDirection.Up:
                return IsInputUp;
            case InputDirection.Down:
                return IsInputDown;
            case InputDirection.Left:
                return IsInputLeft;
            case InputDirection.Right:
                return IsInputRight;
            default:
                return false;
        }
    }

    private void ResetInput()
    {
        inputIndex = 0;
    }
}
