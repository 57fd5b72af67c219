using UnityEngine;
using System.Collections;

public class CoinRewardState : ShotReportState
{
	public ParticleSystem	_coinParticleSystem;
																				
	private int 			_coinReward;

	// Internal functions
	IEnumerator DoCoinReward()
	{	
        //Only award code in single adventures or async challenge
        if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek ||
            GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
		{
            _coinReward = GameStatus.Instance.CoinManager.GetPointCoinReward(_stateManager.StandStats.GetSiteScoreWithStreakBonus());
        }
        else
        {
            Debug.Log("Coins Are Not Earned in other play modes");
            yield return null;

            MoveToNextState();
        }

		int coinsToTally =  _coinReward;
		int coinDisplay = _coinReward; //for the font display
		bool allowTally = true;
		_stateManager.ShowSkipButton(true);
		if(0 < _coinReward)
		{
			_stateManager._srUILabels._coinRewardValue.text = _coinReward.ToString();
			_stateManager._coinRewardHeader1.enabled = true;
			_stateManager._coinRewardHeader2.enabled = true;
			_stateManager._srUILabels._coinRewardHeader.enabled = true;
			_stateManager._srUILabels._coinRewardValue.enabled = true;
			_stateManager.BroadcastMessage("SlideIn",SendMessageOptions.DontRequireReceiver);

			yield return new WaitForSeconds(0.5f);	

			_coinParticleSystem.Play();

			yield return new WaitForSeconds(0.5f);
			// Coins are granted before the count-down so skipping mid-tally still pays; GiveCoins
			// clears _coinReward so a second call adds nothing.
			GiveCoins(); //give coins before tally
			//tally coins
			while(allowTally)
			{					
				// Each step removes a share of the full reward scaled by frame time; for example
				// 200 coins, a timer of 2 and 0.016 s give 6 per step.
				int deltaCoins = (int)(( coinsToTally)  * _stateManager._coinBonusTallyTimer * Time.deltaTime); // figure out how many Coins to shave off at at time
				// Small rewards or short frames truncate to 0, so at least 1 is removed each step
				// to make the loop end.
				deltaCoins = Mathf.Max(deltaCoins, 1);  //int conversion weirdness, make sure we got something
				coinDisplay -= deltaCoins;              //subctract from total
				if(coinDisplay <= 0)
				{
					coinDisplay = 0;
					allowTally = false;
				}	
				_stateManager._srUILabels._coinRewardValue.text = coinDisplay.ToString(); //update display
	
				yield return new WaitForSeconds(0.01f); //just to make sure we don't update it every frame			
			}            
		
			_stateManager._srUILabels._coinRewardValue.enabled = false;
			_stateManager._srUILabels._coinRewardGoodJobText.enabled = true;			
			
			yield return new WaitForSeconds(0.5f);
		}
		else
		{
			yield return new WaitForSeconds(0.1f);
			MoveToNextState();
		}
	}
	
	private void MoveToNextState()
	{
        StopAllCoroutines();

        GiveCoins();  //should be done already, but make sure

		_stateManager.SetState(_stateManager._powerUpState);
		
		_coinParticleSystem.Stop();		
	}	
	private void GiveCoins()
	{
		if(_coinReward > 0)
		{
			GameStatus.Instance.CoinManager.EarnCoins(_coinReward, true);
			LocalyticsTracker.Instance.EarnedCoins(GameStatus.Instance.CurrentGameMode.GetValueOrDefault(), GameStatus.Instance._selectedAdventure.GetValueOrDefault(), _coinReward);
		}
		_coinReward = 0;
	}
// External function
	override protected void StateBeginImpl()
	{
		_stateManager.DisableAll();		
		
		// Begins by moving on, so the tally coroutine is never started from here.
		MoveToNextState();
	}
	
	protected override void StateEndImpl()
	{
		MoveToNextState();
	}
	
	
	protected override void StateUpdateImpl()
	{
		
	}

	
	override public void StateDisableAll()
	{

	}
	
	
}
