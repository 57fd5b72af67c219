/*
 * Forwards a press to ancestor objects as a CoinButton message, even if no ancestor receives it.
 */
using UnityEngine;

public class CoinButton : MonoBehaviour
{
	public void CoinButtonPressed()
	{
		SendMessageUpwards("CoinButton", SendMessageOptions.DontRequireReceiver);
	}
}
