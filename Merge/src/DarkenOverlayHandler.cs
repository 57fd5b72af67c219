/*
 * Shows or hides either the whole overlay object or only its UISprite, leaving the object active.
 */
using UnityEngine;

public class DarkenOverlayHandler : MonoBehaviour
{
	public void ShowDarkenOverlay(bool shouldShow)
	{
		Utils.SetActive(gameObject, shouldShow);
	}

	public void ShowDarkenOverlaySprite(bool shouldShow)
	{
		gameObject.GetComponent<UISprite>().enabled = shouldShow;
	}
}
