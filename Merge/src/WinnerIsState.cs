/*
 * Shows the pass-to-play winner. On entry, the first player of the sorted list goes into the name
 * label, and the congratulations sprite scales up from almost zero; at full size it plays a sound,
 * shows the skip button and slides content in. Skipping slides the content out and shrinks the
 * sprite back, then clears the selected adventure and trek and loads the main menu.
 */
using UnityEngine;
using System.Collections;

public class WinnerIsState : TrekState
{
	public UILabel _winningPlayerName;
	
	public Button _skipButton;
	
	private const float _congratulationsWidth = 679.0f;
	private const float _congratulationsHeight = 636.0f;
	private const float _congratulationsMinScale = 0.00000001f;
	private const float _congratulationsMaxScale = 1.0f;
	private const float _congratulationsScaleSpeed = 5.0f;
	
	[SerializeField]
	private UISprite _congratulationsSprite;
	
	private float _currentScale = _congratulationsMinScale;
	
	private enum _ScaleState
	{
		None,
		In,
		Out
	}
	
	private _ScaleState _scaleState = _ScaleState.In;
	
	protected override void StateBeginImpl()
	{
		System.Collections.Generic.List<Player> players = GameStatus.Instance.GetPlayersSortedPTP();
		
		_winningPlayerName.text = players[0].Name;
		_winningPlayerName.color = players[0].PlayerColor();

		_scaleState = _ScaleState.In;
		
		BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);
	}

	protected override void StateEndImpl()
	{
	}	
	
	public IEnumerator OnSkipButtonClicked(Button sender)
	{
		// Unlike the SlideOut call, this uses the default option, which makes Unity log an error
		// if nothing receives Exit.
		BroadcastMessage("Exit");
		
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		
		// The 0.75 s wait lets the slide-out run before the sprite starts shrinking.
		yield return new WaitForSeconds(0.75f);
		
		_scaleState = _ScaleState.Out;
	}
	
	protected override void StateUpdateImpl()
	{	
		switch(_scaleState)
		{
			case _ScaleState.In:
				_UpdateScaleIn();
				break;
			
			case _ScaleState.Out:
				_UpdateScaleOut();
				break;
		}
	}
	
	private void _UpdateScaleIn()
	{
		// At speed 5 the scale goes from near 0 to 1 in about 0.2 s. At 60 frames per second each
		// frame adds about 0.083, so full size arrives after 12 frames.
		_currentScale += Time.deltaTime * _congratulationsScaleSpeed;
		
		if(_currentScale >= _congratulationsMaxScale)
		{
			AudioManager.Instance.PlaySound("Explosion");
			
			_currentScale = _congratulationsMaxScale;
			
			_scaleState = _ScaleState.None;
			
			_skipButton.Enter();
			
			BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		}
		
		// The base size is multiplied by the scale, so at full scale the sprite measures 679 by
		// 636.
		_congratulationsSprite.transform.localScale = new Vector3(_currentScale * _congratulationsWidth, _currentScale * _congratulationsHeight, _congratulationsMinScale);
	}
	
	private void _UpdateScaleOut()
	{
		_currentScale -= Time.deltaTime * _congratulationsScaleSpeed;
		
		if(_currentScale <= _congratulationsMinScale)
		{
			_currentScale = _congratulationsMinScale;
			
			_scaleState = _ScaleState.None;
			
			StartCoroutine(_ExitMenu());
		}
		
		_congratulationsSprite.transform.localScale = new Vector3(_currentScale * _congratulationsWidth, _currentScale * _congratulationsHeight, _congratulationsMinScale);
	}
	
	private IEnumerator _ExitMenu()
	{		
		yield return new WaitForSeconds(0.1f);
		
		GameStatus.Instance._selectedAdventure = null;
    	
		GameStatus.Instance._selectedTrek = null;
    	
		Application.LoadLevel("MainMenu");
	}
}
