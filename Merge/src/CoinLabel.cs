/*
 * Shows the coin balance on this object's UILabel at start, then matches it to the manager's
 * CoinDisplay value each frame. Without a UILabel the component does nothing.
 */
using UnityEngine;

public class CoinLabel : MonoBehaviour
{
	UILabel coinLabel;
	
	// Use this for initialization
	void Start ()
	{
		coinLabel = gameObject.GetComponent<UILabel>();
		if(null == coinLabel)
		{
			return;
		}
		coinLabel.text = GameStatus.Instance.CoinManager.Balance.ToString();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(null == coinLabel)
		{
			return;
		}
		if(coinLabel.text != GameStatus.Instance.CoinManager.CoinDisplay.ToString())
		{
			coinLabel.text = GameStatus.Instance.CoinManager.CoinDisplay.ToString();
		}
	}
}
