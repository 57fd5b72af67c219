/*
 * Handles a skip press: a finished state hides the skip button and moves on, while an unfinished
 * one ends itself first.
 */
using UnityEngine;

public class SummaryReportState : IReportState {
	
	public SummaryReportManager _stateManager = null;
	
	/**
	 * Functions
	 **/
	
	public override void OnSkipButtonClicked()
	{
		if(StateFinished)
		{
			_stateManager.ShowSkipButton(false);
			
			MoveToNextStateImpl();
		}
		else
		{
			StateEndImpl();
		}
	}
}
