/*
 * Counts the time bonus into the displayed score. The bonus-points text moves in and holds, then
 * over _tallyTimeTotal seconds the bonus moves from its label into the score label. When the tally
 * is done, the state moves on to the extra bonus tally if the ScoreScreen shows one; otherwise it
 * plays the final score text and moves to ScoreScreenFinalState.
 */
using UnityEngine;

public class ScoreScreenTimeBonusPointsState : StateManager.IState
{
	private TextAnimator _numBonusPointsText;

    private TextAnimator _initialScoreText;
    private TextAnimator _finalScoreText;

	private float _timer;
	private float _tallyTimer;
	private float _tallyTimerTotal = 0.0f;
	
	private int _tallyBonusInt;
	private int _tallyNoBonusInt;
	private string _tallyScoreString;
	private string _tallyBonusString;
	
	public ScoreScreenTimeBonusPointsState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		_numBonusPointsText = context.GetComponent<ScoreScreen>()._numBonusPointsText;

		_initialScoreText = context.GetComponent<ScoreScreen>()._initialScoreText;
		_finalScoreText = context.GetComponent<ScoreScreen>()._finalScoreText;

		_tallyTimerTotal = context.GetComponent<ScoreScreen>()._tallyTimeTotal;
		
		_tallyBonusInt = context.GetComponent<ScoreScreen>().TallyBonusValue;
		_tallyNoBonusInt = context.GetComponent<ScoreScreen>().TallyNoBonusValue;
		_tallyBonusString = context.GetComponent<ScoreScreen>().TallyBonusString;
		_tallyScoreString = context.GetComponent<ScoreScreen>().TallyScoreString;
		
		_timer = 0.0f;
		_tallyTimer = 0.0f;
		
		_finalScoreText.Stop();
		
		_numBonusPointsText.Play();
		_initialScoreText.Play();
	}
	
	protected override void StateEndImpl(StateManager context)
	{
		_numBonusPointsText.Stop();
		_initialScoreText.Stop();
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		_timer += Time.deltaTime;
		
		if (_timer > (_numBonusPointsText._movementDuration + _numBonusPointsText._holdDuration))
		{
			_tallyTimer += Time.deltaTime;
			
			// E.g. a 2-second total, a bonus of 400 and 0.5 s of tally give 0.25, so 100 points
			// are moved; past the total the fraction stays at 1.
			float unitTimer = Mathf.Clamp(_tallyTimer, 0.0f, _tallyTimerTotal)/_tallyTimerTotal;
			
			int tally_bonus = (int) (unitTimer * _tallyBonusInt);
			_initialScoreText.GetComponent<UILabel>().text = string.Format(_tallyScoreString, (_tallyNoBonusInt + tally_bonus));
			_numBonusPointsText.GetComponent<UILabel>().text = string.Format(_tallyBonusString, _tallyBonusInt - tally_bonus);
			
			if (_tallyTimer > _tallyTimerTotal)
			{
                // The final score text is left stopped here because ScoreScreenExtraBonusState
                // plays it after its own tally.
                if (context.GetComponent<ScoreScreen>()._displayExtraBonus)
                {
                    return new ScoreScreenExtraBonusState();
                }
                else
                {
                    _finalScoreText.Play ();
                    return new ScoreScreenFinalState();
                }
			}
			else
			{
				return this;
			}
		}
		
		return this;
	}
}
