/*
 * Owns the trek's states and switches between them. SetState begins the new state, waits 0.01 s,
 * then ends and deactivates the old one, and it ignores further requests until that switch
 * completes; SetStateNoDelay swaps at once and ends the old state first. Start deactivates every
 * child state and picks the first state from the game mode and the first-time-play, resume and
 * reset-stand flags.
 */
using UnityEngine;
using System.Collections;

public class TrekStateManager : MonoBehaviour
{
	public Transform[] _environmentAnimationNodes;
	
	public TrekState _braggingBoardState;
	
	public TrekState _buckTipsState;
	public TrekState _deathReplayState;
	public TrekState _hintState;
	public TrekState _getReadyState;
	public TrekState _huntState;
	public TrekState _instructionsState;
	public TrekState _instructionsReloadState;
	public TrekState _instructionsCowState;
	public TrekState _powerUpsSelectState;
	public TrekState _winnerIsState;
	public TrekState _getCoinsState;

	public void SetStateNoDelay( TrekState newState )
	{
		if (_currentState != null)
		{
			_currentState.StateEnd(newState);
			Utils.SetActive(_currentState.gameObject, false);
		}
		
		Utils.SetActive(newState.gameObject, true);
		newState.StateBegin();
		
		_currentState = newState;		
	}

	public void SetState(TrekState newState)
	{
		if(_switching == true)
		{
			return;
		}
		
		_switching = true;
		
		StartCoroutine(SetStateWithDelay(newState));
	}
	
	/// <summary>
	/// During that short wait both states are active and updating. StateEnd receives the new state,
	/// so nodes the two states share keep running.
	/// </summary>
	private IEnumerator SetStateWithDelay(TrekState newState)
	{
		Utils.SetActive(newState.gameObject, true);
		newState.StateBegin();
		
		yield return new WaitForSeconds(0.01f);
		
		if (_currentState != null)
		{
			_currentState.StateEnd(newState);
			Utils.SetActive(_currentState.gameObject, false);
		}
		
		_currentState = newState;
		_switching = false;
	}
	
	public bool IsSwitching()
	{
		return _switching;
	}
	
	public TrekState _currentState;
	
	private bool _switching;
	
	private void Update()
	{
	}
	
	private void Start()
	{
		TrekState[] states = GetComponentsInChildren<TrekState>();
		
		foreach(TrekState state in states)
		{
			Utils.SetActive(state.gameObject, false);
		}
		
		// StartCoroutine runs until its first yield, so _switching is still set when the mode
		// checks below call SetState. In an editor scene the hint state therefore wins, and those
		// later calls return without effect.
		if(Utils.IsCurrentEditorScene())
		{
			SetState(_hintState);
		}

		if( GameStatus.Instance.CurrentGameMode == GameMode.DebugSingleStand )
		{
			SetState(_huntState);
		}
		else if( GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay )
		{
			if(GameStatus.Instance.ResetStand != true)
			{
				SetState(_braggingBoardState);
			}
			else
			{
				SetState(_getReadyState);
			}
		}
		else if(!GameStatus.Instance.FirstTimePlay)
		{
			if( GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay )
			{
				SetState(_huntState);
			}
			else if(GameStatus.Instance.ResetStand != true)
			{
				SetState(_getReadyState);
			}
			else if( GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge )
			{
				SetState(_powerUpsSelectState);
			}
			else
			{
				SetState(_hintState);
			}
		}
		else
		{
			// With no trek selected, this yields the TrekID enum's zero value.
			TrekID trekID = GameStatus.Instance._selectedTrek.GetValueOrDefault();
			if( GameStatus.Instance._resumeInFirstTimePlay )
			{
				// Resuming on-boarding on Keyser's first stand shows the instructions; any other
				// resume point goes straight to get-ready.
				if( trekID == TrekID.Keyser && GameStatus.Instance._selectedStand == StandID.Stand1 )
				{
					SetState(_instructionsState);
				}
				else
				{
					SetState(_getReadyState);
				}
			}
			else if( trekID == TrekID.Keyser )
			{
				if( GameStatus.Instance.ResetStand != true )
				{
					SetState(_getReadyState);
				}
				else
				{
					SetState(_instructionsState);
				}
			}
			else
			{
				SetState(_getReadyState);
				Debug.Log ("WRONG! Why are you going into this Trek in on-baording ??? " + trekID);
			}
		}
	}
}
