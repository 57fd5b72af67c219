/*
 * Runs the end-of-adventure screens one at a time. Start sets the environment animation speed,
 * deactivates every child state object, and then opens the braggin board. SetState ends the
 * current state and passes it the new one, so nodes they share stay active. It then hides the old
 * state's object and shows and begins the new one.
 */
using UnityEngine;

public class EndOfAdventureStateManager : MonoBehaviour
{
	public Transform[] _environmentAnimationNodes;
	
	public EndOfAdventureState _bragginBoardState;
	public EndOfAdventureState _scoreRankState;
	public EndOfAdventureState _currentState = null;
	
	public float _environmentAnimationSpeed = 2.0f;
	
	public void SetState(EndOfAdventureState newState)
	{
		// The first call has no current state to end.
		if (_currentState != null)
		{
			_currentState.StateEnd(newState);
			Utils.SetActive(_currentState.gameObject, false);
		}
		
		Utils.SetActive(newState.gameObject, true);
		newState.StateBegin();
		_currentState = newState;
	}
	
	// Use this for initialization
	void Start()
	{
		foreach(Transform child in _environmentAnimationNodes)
		{
			Utils.SetAnimationSpeed(child.gameObject, _environmentAnimationSpeed);
		}
		
		EndOfAdventureState[] states = GetComponentsInChildren<EndOfAdventureState>();
		foreach(EndOfAdventureState state in states)
		{
			// Every state starts hidden, so only the one entered through SetState is active and
			// has its Update run.
			Utils.SetActive(state.gameObject, false);
		}
		
		SetState(_bragginBoardState);
	}
}
