// Stand-in for NGUI's UIDraggablePanel (NGUI 2.x): a scroll view whose content moves by moving
// the panel's transform. `scale` says along which axes it may be dragged (0 = not along that
// axis). ResetPosition puts it back where it was when the panel woke up.
using UnityEngine;

public class UIDraggablePanel : IgnoreTimeScale
{
	public Vector3 scale = Vector3.one;

	bool mHasStart = false;
	Vector3 mStartPosition;

	void Awake()
	{
		RememberStart();
	}

	void RememberStart()
	{
		if (!mHasStart)
		{
			mStartPosition = transform.localPosition;
			mHasStart = true;
		}
	}

	public void ResetPosition()
	{
		RememberStart();
		transform.localPosition = mStartPosition;
	}

	public void MoveRelative(Vector3 relative)
	{
		RememberStart();
		transform.localPosition = transform.localPosition + relative;
	}
}
