/*
 * Starts the rank voice clip and the text animations for the header, targets, score, accuracy and
 * hits-to-shots labels, then on its first update picks the next step: the time bonus sequence,
 * else the extra bonus tally, else ScoreScreenFinalState.
 */
using UnityEngine;

public class ScoreScreenFinalStartState : StateManager.IState
{
	public ScoreScreenFinalStartState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		Rank rank = context.GetComponent<ScoreScreen>().Ranking;
		PlayRankVO(rank);

		context.GetComponent<ScoreScreen>()._headerText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._targetsHitText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._ofText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._targetsTotalText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._scoreHeaderText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._initialScoreText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._accuracyText.GetComponent<TextAnimator>().Play();
		context.GetComponent<ScoreScreen>()._hitsShotsText.GetComponent<TextAnimator>().Play();
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		// The time bonus is checked first; when both bonuses are shown, the extra bonus is reached
		// later from ScoreScreenTimeBonusPointsState.
		if (context.GetComponent<ScoreScreen>()._displayTimeBonus)
		{
			return new ScoreScreenTimeBonusStartState();
		}
        else if (context.GetComponent<ScoreScreen>()._displayExtraBonus)
        {
            return new ScoreScreenExtraBonusState();
        }
		else
		{
			return new ScoreScreenFinalState();
		}
	}
	
	private void PlayRankVO(Rank rank)
	{
		// Only these four ranks have a clip; any other Rank value plays nothing.
		if (rank == Rank.Perfect)
		{
			AudioManager.Instance.PlaySound("RankPerfect");
		}
		else if (rank == Rank.Gold)
		{
			AudioManager.Instance.PlaySound("RankGold");
		}
		else if (rank == Rank.Bronze)
		{
			AudioManager.Instance.PlaySound("RankBronze");
		}
		else if (rank == Rank.Silver)
		{
			AudioManager.Instance.PlaySound("RankSilver");
		}
	}
}
