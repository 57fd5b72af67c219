/*
 * Counts the extra bonus into the displayed score. After the extra-bonus text has moved in and
 * held, it spends _tallyTimeTotal seconds moving the bonus from the extra-bonus label into the
 * score label, then plays the final score text and moves to ScoreScreenFinalState. All values and
 * labels are taken from the ScoreScreen when the state begins, and ending the state hides the
 * bonus texture and stops both texts.
 */
using UnityEngine;

public class ScoreScreenExtraBonusState : StateManager.IState
{
	private UISprite _extraBonusTexture;
	
	private TextAnimator _extraBonusText;

    private TextAnimator _initialScoreText;
    private TextAnimator _finalScoreText;

	private float _timer;
	private float _tallyTimer;
	private float _tallyTimerTotal = 0.0f;

	private int _numExtraBonusHit = 0;

	private int _tallyExtraBonusInt;
    private int _tallyNoExtraBonusInt;
    private string _tallyScoreString;
    private string _tallyExtraBonusString;
	
	public ScoreScreenExtraBonusState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		_extraBonusText = context.GetComponent<ScoreScreen>()._extraBonusText;
		_extraBonusTexture = context.GetComponent<ScoreScreen>()._extraBonusTexture;

        _initialScoreText = context.GetComponent<ScoreScreen>()._initialScoreText;
        _finalScoreText = context.GetComponent<ScoreScreen>()._finalScoreText;

		_tallyTimerTotal = context.GetComponent<ScoreScreen>()._tallyTimeTotal;
        
        _tallyExtraBonusInt = context.GetComponent<ScoreScreen>().TallyExtraBonusValue;
        _tallyNoExtraBonusInt = context.GetComponent<ScoreScreen>().TallyNoExtraBonusValue;
        _tallyExtraBonusString = context.GetComponent<ScoreScreen>().TallyExtraBonusString;
        _tallyScoreString = context.GetComponent<ScoreScreen>().TallyScoreString;

		_numExtraBonusHit = context.GetComponent<ScoreScreen>().ExtraBonusHit;
		
		_timer = 0.0f;
		_tallyTimer = 0.0f;
		
		// The final score text stays stopped until the tally finishes.
		_finalScoreText.Stop();
		
		_initialScoreText.Play();
		_extraBonusText.Play();

		Utils.SetActive(_extraBonusTexture.gameObject, true);
	}
	
	protected override void StateEndImpl(StateManager context)
	{
		_extraBonusText.Stop();
        _initialScoreText.Stop();

		Utils.SetActive(_extraBonusTexture.gameObject, false);
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		_timer += Time.deltaTime;
		
		if (_timer > (_extraBonusText._movementDuration + _extraBonusText._holdDuration))
		{
			_tallyTimer += Time.deltaTime;
			
			// Fraction of the tally done, held to 0..1; e.g. a 2-second total, a bonus of 500 and
			// 0.5 s elapsed give 0.25, so 125 points are moved: the score shows the non-bonus
			// value plus 125 and the bonus label shows 375, with the cast dropping any fraction.
			float unitTimer = Mathf.Clamp(_tallyTimer, 0.0f, _tallyTimerTotal)/_tallyTimerTotal;
			
			int tally_extraBonus = (int) (unitTimer * _tallyExtraBonusInt);
            
            _initialScoreText.GetComponent<UILabel>().text = string.Format(_tallyScoreString, (_tallyNoExtraBonusInt + tally_extraBonus));
            _extraBonusText.GetComponent<UILabel>().text = string.Format(_tallyExtraBonusString, _numExtraBonusHit, _tallyExtraBonusInt - tally_extraBonus);
			
			// The labels were just updated with the fraction clamped to 1, so the full bonus is
			// shown before the state ends.
			if (_tallyTimer > _tallyTimerTotal)
			{
				_finalScoreText.Play();
                return new ScoreScreenFinalState();
			}
			else
			{
				return this;
			}
		}
		
		return this;
	}
}
