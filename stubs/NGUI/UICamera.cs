// Stand-in for the event side of NGUI's UICamera (NGUI 2.x). Real NGUI turns touches and clicks
// into the messages OnPress(bool), OnClick(), OnHover(bool) and OnDrag(Vector2) sent to the
// touched object; here the host or a test says what was touched and these calls send the
// messages to that object's scripts through SendMessage (no receiver required).
using UnityEngine;

public static class UICamera
{
	public static void Click(GameObject go)
	{
		if (go != null) go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	public static void Press(GameObject go, bool isPressed)
	{
		if (go != null) go.SendMessage("OnPress", isPressed, SendMessageOptions.DontRequireReceiver);
	}

	public static void Hover(GameObject go, bool isOver)
	{
		if (go != null) go.SendMessage("OnHover", isOver, SendMessageOptions.DontRequireReceiver);
	}

	public static void Drag(GameObject go, Vector2 delta)
	{
		if (go != null) go.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
	}
}
