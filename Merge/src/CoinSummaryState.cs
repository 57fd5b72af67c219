/*
 * Runs the coin step of the post-trek summary. It works out the base, hunt club and coin doubler
 * rewards, then a coroutine counts the on-screen total up in stages and grants each reward just
 * before its stage is tallied. Coins are earned only in single trek, async challenge or an editor
 * scene; in other modes the state advances at once. Each Give method grants its reward and then
 * zeroes the field, so MoveToNextStateImpl can call all three after stopping the coroutine: a skip
 * mid-tally still pays what is left, and nothing already paid is paid again.
 */
using UnityEngine;
using System.Collections;

public class CoinSummaryState : SummaryReportState
{
    /// <summary>
    /// Played only when the base reward is above zero, and stopped when the state advances.
    /// </summary>
    public ParticleSystem _coinParticleSystem;

    private static string MENU_TITLE_NAME = "Coins";

    /// <summary>
    /// Reward amounts still owed to the player; each is set in DoCoinSummary and zeroed by its Give
    /// method once granted.
    /// </summary>
    private int _coinReward;
    private int _coinDoubleReward;
    private int _coinHuntClubReward;


    public CoinSummaryState()
    {
    }
    
    protected override void StateBeginImpl()
    {
        // Zeroing here means that when the mode earns no coins, the MoveToNextStateImpl call below
        // grants nothing.
        _coinDoubleReward = 0;
        _coinReward = 0;
        _coinHuntClubReward=0;
    
        _stateManager.DisableAll();

        _stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;
        
        _stateManager.ShowSkipButton(true);

        if (GameMode.SingleTrek == GameStatus.Instance.CurrentGameMode || GameMode.AsyncChallenge == GameStatus.Instance.CurrentGameMode || Utils.IsCurrentEditorScene())
        {
            // The coroutine ends on the rating text and never advances the state itself, so
            // leaving this state goes through StateEndImpl or MoveToNextStateImpl.
            StartCoroutine("DoCoinSummary");
        }
        else
        {
            Debug.Log ("Coins Are Not Earned in other play modes");
            MoveToNextStateImpl();
        }
    }

    protected override void StateEndImpl()
    {
        MoveToNextStateImpl();
    }

    protected override void StateUpdateImpl()
    {
    }

    public override void StateDisableAll()
    {
    }

    IEnumerator DoCoinSummary()
    {
        // The base reward is the coins for the stands score plus the coins for the bonus game
        // score and rank.
        int standsCoinReward = GameStatus.Instance.CoinManager.GetPointCoinReward( GameStatus.Instance.TrekSummaryTracker.GetStandsTotalScore() );

        int bonusCoinReward = GameStatus.Instance.CoinManager.GetBonusGameCoinReward( GameStatus.Instance.TrekSummaryTracker.BonusGameScore, GameStatus.Instance.TrekSummaryTracker.BonusGameRank );

        _coinReward = standsCoinReward + bonusCoinReward;

        //Hunt Club
        float huntClubPercentage = LoyaltySystem.GetBonusEarningPercentage(LoyaltySystem.Instance.GetLvl());
        // The hunt club bonus is the base times the loyalty level's percentage, truncated; 255
        // coins at 0.1 gives 25.5, stored as 25.
        float coinHuntClubReward = _coinReward * huntClubPercentage;
        _coinHuntClubReward = (int) coinHuntClubReward;
        //Hunt Club x Coin Doubler
        coinHuntClubReward *= 2;
        // The doubler reward repeats the base plus the rest of a doubled hunt club bonus, so the
        // three rewards add up to 2 x base + trunc(2 x bonus). Tracing 255 at 0.1: doubled bonus
        // 51, 51 - 25 = 26, doubler 255 + 26 = 281, total 255 + 25 + 281 = 561.
        _coinDoubleReward = _coinReward + (int) (coinHuntClubReward - _coinHuntClubReward);
        
        // The tracker is reset only after the rewards above have read its scores.
        if (GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance.TrekSummaryTracker.ResetSummary();
            GameStatus.Instance.TrekSummaryTracker.Save();
        }
                
        PlayCoinRewardFX();
        
        _stateManager.ShowSkipButton(true);
        
        // These totals are copied before the Give calls zero the reward fields, because the tally
        // loops need them afterwards. They are cumulative: the display counts to base, then base
        // plus hunt club, then all three.
        int coinsToTally = _coinReward;
        int coinDisplay = 0;
        //Show HC+JCD coin total
        int coinHuntClubCoinTotal = _coinReward + _coinHuntClubReward;
        int coinDoublerCoinsTotal = _coinReward + _coinHuntClubReward + _coinDoubleReward;
        bool allowTally = true;

        _stateManager._srUIWidgets._coinRewardValue.text = coinDisplay.ToString();
        _stateManager._srUIWidgets._coinRewardBackground.enabled = true;
        _stateManager._srUIWidgets._coinRewardValue.enabled = true;

        // Calls SlideIn on every component under the state manager's object; DontRequireReceiver
        // stops an error where no component has it.
        _stateManager.BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        //Wait for slide in before coin particle is created
        yield return new WaitForSeconds(0.5f);
        if (0 < _coinReward) 
			_coinParticleSystem.Play();

        yield return new WaitForSeconds(0.5f);

        // The base reward is granted before its tally starts, so the coins are already held while
        // the count animates.
        GiveCoins();

        while (allowTally)
        {
            // Each step adds the base reward scaled by the manager's tally rate and the frame
            // time, but at least 1 coin, so a tiny rate still finishes. All three loops use the
            // base as the rate, so bonus stages count at the same speed.
            int deltaCoins = (int)(coinsToTally * _stateManager._coinBonusTallyTimer * Time.deltaTime);
            deltaCoins = Mathf.Max(deltaCoins, 1);

            coinDisplay += deltaCoins;

            // The last step overshoots, so the display is clamped to the target; with a base of 0
            // the first step adds 1 and is clamped back to 0.
            if (coinDisplay >= coinsToTally)
            {
                coinDisplay = coinsToTally;
                allowTally = false;
            }

            _stateManager._srUIWidgets._coinRewardValue.text = coinDisplay.ToString();
            yield return new WaitForSeconds(0.01f);
        }

        //Flash Hunt Club Result
        if (_coinHuntClubReward > 0)
        {
            // The percentage is truncated to a whole number, so 0.1 shows as 10%.
            _stateManager._srUIWidgets._coinHuntClubText.text = ((int)(huntClubPercentage * 100)).ToString() + "% Bonus Coins";

            yield return new WaitForSeconds(0.5f);
            // The value is hidden for 1.5 seconds while the bonus text shows in its place.
            _stateManager._srUIWidgets._coinRewardValue.enabled = false;
            _stateManager._srUIWidgets._coinHuntClubText.enabled = true;
            yield return new WaitForSeconds(1.5f);
            _stateManager._srUIWidgets._coinHuntClubText.enabled = false;
            _stateManager._srUIWidgets._coinRewardValue.enabled = true;

            yield return new WaitForSeconds(0.5f);

            allowTally = true;
            GiveHuntClubCoins();
            //Tally up Hunt Club result
            while (allowTally)
            {
                int deltaCoins = (int)(coinsToTally * _stateManager._coinBonusTallyTimer * Time.deltaTime);
                deltaCoins = Mathf.Max(deltaCoins, 1);

                coinDisplay += deltaCoins;

                if (coinDisplay >= coinHuntClubCoinTotal)
                {
                    coinDisplay = coinHuntClubCoinTotal;
                    allowTally = false;
                }

                _stateManager._srUIWidgets._coinRewardValue.text = coinDisplay.ToString();
                yield return new WaitForSeconds(0.01f);
            }
        }

        // Only doubler owners see this stage. GiveCoinDoubleCoins checks ownership again, so for
        // others the double reward is zeroed rather than granted.
        if (StoreUtils.OwnsNonConsumable(IapID.CoinDoubler))
        { 
            yield return new WaitForSeconds(0.5f);
            _stateManager._srUIWidgets._coinRewardValue.enabled = false;
            _stateManager._srUIWidgets._coinRewardDoublerText.enabled = true;
            yield return new WaitForSeconds(1.5f);
            _stateManager._srUIWidgets._coinRewardDoublerText.enabled = false;
            _stateManager._srUIWidgets._coinRewardValue.enabled = true;

            yield return new WaitForSeconds(0.5f);

            allowTally = true;
            GiveCoinDoubleCoins();

            //Tally up Double coin result
            while (allowTally)
            {
                int deltaCoins = (int)(coinsToTally * _stateManager._coinBonusTallyTimer * Time.deltaTime);
                deltaCoins = Mathf.Max(deltaCoins, 1);

                coinDisplay += deltaCoins;

                if (coinDisplay >= coinDoublerCoinsTotal)
                {
                    coinDisplay = coinDoublerCoinsTotal;
                    allowTally = false;
                }

                _stateManager._srUIWidgets._coinRewardValue.text = coinDisplay.ToString();
                yield return new WaitForSeconds(0.01f);
            }
        }


        //Wait and flash the coin display

		yield return new WaitForSeconds(0.5f);
        // Blinks the final total three times, then replaces it with the rating text set by
        // PlayCoinRewardFX.
        _stateManager._srUIWidgets._coinRewardValue.enabled = false;

		yield return new WaitForSeconds(0.25f);
        _stateManager._srUIWidgets._coinRewardValue.enabled = true;

        yield return new WaitForSeconds(0.5f);
        _stateManager._srUIWidgets._coinRewardValue.enabled = false;

        yield return new WaitForSeconds(0.25f);
        _stateManager._srUIWidgets._coinRewardValue.enabled = true;

        yield return new WaitForSeconds(0.5f);
        _stateManager._srUIWidgets._coinRewardValue.enabled = false;

        yield return new WaitForSeconds(0.25f);
        _stateManager._srUIWidgets._coinRewardValue.enabled = true;

        yield return new WaitForSeconds(1f);

        _stateManager._srUIWidgets._coinRewardValue.enabled = false;
		_stateManager._srUIWidgets._coinRewardGoodJobText.enabled = true;

		yield return new WaitForSeconds(1f);
    	// Stops the earn sound started in PlayCoinRewardFX.
    	AudioManager.Instance.StopSound("CoinsEarn");
	}

    void PlayCoinRewardFX()
    {
        // The rating text depends on the base reward alone, in bands of 0, under 100, under 300,
        // under 600, under 1000 and 1000 or more. From 300 coins up the crowd sound plays too, and
        // a zero reward plays no sound.
        if (_coinReward == 0)
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Too Bad!";
        else if (100 > _coinReward)
        {
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Try Harder!";
            AudioManager.Instance.PlaySound("CoinsEarn");
        }
        else if (300 > _coinReward)
        {
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Not Bad!";
            AudioManager.Instance.PlaySound("CoinsEarn");
        }
        else if (600 > _coinReward)
        {
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Nice Job!";
            AudioManager.Instance.PlaySound("CoinsRewardCrowd");
            AudioManager.Instance.PlaySound("CoinsEarn");
        }
        else if (1000 > _coinReward)
        {
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Great Job!";
            AudioManager.Instance.PlaySound("CoinsRewardCrowd");
            AudioManager.Instance.PlaySound("CoinsEarn");
        }
        else
        {
            _stateManager._srUIWidgets._coinRewardGoodJobText.text = "Amazing!";
            AudioManager.Instance.PlaySound("CoinsRewardCrowd");
            AudioManager.Instance.PlaySound("CoinsEarn");
        }
    }

    IEnumerator DoSkipCoinSummary()
    {
        // Waits one frame, then advances.
        yield return null;
        MoveToNextStateImpl();
    }

    void ShowUI() 
    {
    }

    protected override void MoveToNextStateImpl()
    {
        AudioManager.Instance.StopSound("CoinsEarn");

        _stateManager.ShowSkipButton(false);
        StateDisableAll();
        // Coroutines stop before the payouts below, so an interrupted tally cannot grant anything
        // afterwards.
        StopAllCoroutines();
        
        GiveCoins();
        GiveHuntClubCoins();
        GiveCoinDoubleCoins();
        
        _coinParticleSystem.Stop();
        
        // Started on the manager rather than on this state, so the StopAllCoroutines above does
        // not affect it.
        _stateManager.StartCoroutine("EndSummaryReport");
    }

	void GiveCoins()
	{

		// Only a positive reward is granted and reported to the tracker; the field is zeroed
		// either way.
		if (_coinReward > 0)
        {
            GameStatus.Instance.CoinManager.EarnCoins(_coinReward, true);

			LocalyticsTracker.Instance.EarnedCoins( GameStatus.Instance.CurrentGameMode.GetValueOrDefault(), GameStatus.Instance._selectedAdventure.GetValueOrDefault(), _coinReward );
		}
		_coinReward = 0;
	}
	void GiveCoinDoubleCoins()
	{

        if (_coinDoubleReward > 0 && StoreUtils.OwnsNonConsumable(IapID.CoinDoubler))
        {
            GameStatus.Instance.CoinManager.EarnCoins(_coinDoubleReward, true);

			LocalyticsTracker.Instance.EarnedCoins( GameStatus.Instance.CurrentGameMode.GetValueOrDefault(), GameStatus.Instance._selectedAdventure.GetValueOrDefault(), _coinDoubleReward );
		}
		_coinDoubleReward = 0;
	}
	void GiveHuntClubCoins()
	{
		if (_coinHuntClubReward > 0)
		{
			GameStatus.Instance.CoinManager.EarnCoins(_coinHuntClubReward, true);
			LocalyticsTracker.Instance.EarnedCoins(GameStatus.Instance.CurrentGameMode.GetValueOrDefault(), GameStatus.Instance._selectedAdventure.GetValueOrDefault(), _coinHuntClubReward);
		}
		_coinHuntClubReward = 0;
	}
}
