// Stand-in for NGUI's UIDragPanelContents (NGUI 2.x): marks an object as content of a draggable
// panel. Without one set, it takes the nearest UIDraggablePanel among its parents at Start.
using UnityEngine;

public class UIDragPanelContents : MonoBehaviour
{
	public UIDraggablePanel draggablePanel;

	void Start()
	{
		for (Transform t = transform.parent; draggablePanel == null && t != null; t = t.parent)
		{
			draggablePanel = t.GetComponent<UIDraggablePanel>();
		}
	}
}
