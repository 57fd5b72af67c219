/*
 * Swaps a static coin sprite for a playing particle effect while the coin manager is tallying, and
 * swaps back when tallying ends. _isShaking records the current mode, so Play, Stop and Clear run
 * only on transitions and not every frame.
 */
using UnityEngine;

public class AnimatingCoin : MonoBehaviour
{
	[SerializeField]
	private ParticleSystem _coinParticleSystem;
	
	[SerializeField]
	private GameObject _coinSprite;
	
	private bool _isShaking;

	// Use this for initialization
	void Start ()
	{
		// With the flag just cleared, only the first branch below can apply at start.
		_isShaking = false;
		if( !_isShaking && GameStatus.Instance.CoinManager.IsTallying() )
		{
			_coinParticleSystem.Play();
			Utils.SetActive(_coinSprite, false);
			_isShaking = true;
		}
		else if( _isShaking && !GameStatus.Instance.CoinManager.IsTallying() )
		{
			_coinParticleSystem.Stop();
			_coinParticleSystem.Clear();
			Utils.SetActive(_coinSprite, true);
			_isShaking = false;
		}
	}

	public void Update()
	{
		if( !_isShaking && GameStatus.Instance.CoinManager.IsTallying() )
		{
			_coinParticleSystem.Play();
			Utils.SetActive(_coinSprite, false);
			_isShaking = true;
		}
		else if( _isShaking && !GameStatus.Instance.CoinManager.IsTallying() )
		{
			_coinParticleSystem.Stop();
			_coinParticleSystem.Clear();
			Utils.SetActive(_coinSprite, true);
			_isShaking = false;
		}
	}
}
