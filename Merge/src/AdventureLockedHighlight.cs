/*
 * Shows or hides this object's highlight by toggling its active state.
 */
using UnityEngine;

public class AdventureLockedHighlight : MonoBehaviour
{
	public void HighlightEnabled(bool enabled)
	{
		Utils.SetActive(gameObject, enabled);
	}
}
