/*
 * Adds skip handling to report states: a finished state hides skip and advances, while an
 * unfinished state is ended early.
 */
using UnityEngine;

public class ShotReportState : IReportState
{
	public ShotReportManager _stateManager;
	
	public override void OnSkipButtonClicked()
	{
		if (StateFinished)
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
