/*
 * Makes a barn model flicker between its unlit and lit versions during scheduled windows, using
 * wait and random-toggle controllers. Deactivate clears them and shows the unlit model.
 */
using UnityEngine;

public class BarnModelToggle : BonusEntity
{
	public float[] _startTimes;
	public float[] _durationTimes;
	public GameObject _unlitModel;
	public GameObject _litModel;

	public override void Activate()
	{
        Utils.SetActive(_unlitModel, true);
        Utils.SetActive(_litModel, false);
		ControllerManager.ClearControllers();
		for(int i=0; i<_startTimes.Length; i++)
		{
			// Later waits run from the previous window's end. For example, starts 2 and 5 with a
			// first duration of 1 give waits of 2, then 2.
			ControllerManager.PushController(new WaitController(ControllerManager, (i == 0) ? _startTimes[i] : _startTimes[i]-_startTimes[i-1]-_durationTimes[i-1]));
			ControllerManager.PushController(new GameObjectRandomToggleController(ControllerManager, _unlitModel, _litModel, _durationTimes[i], true));
		}	
	}
	
	public override void Deactivate()
	{
		ControllerManager.ClearControllers();
        Utils.SetActive(_unlitModel, true);
        Utils.SetActive(_litModel, false);
	}
}
