using UnityEngine;

/// <summary>
/// The input field behind the in-game Keyboard: an NGUI UIInput whose text Keyboard reads when
/// the keyboard closes.
/// </summary>
public class UIInputCustomKeyBoard : UIInput
{
}
