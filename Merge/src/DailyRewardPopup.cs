/*
 * Shows the daily coin reward. Start writes each day's amount, with the loyalty bonus added when
 * positive, hides every day mark and starts DoDailyReward. After two delays, DoDailyReward reveals
 * the marks from day 0 up to the current reward index, with sound. Update sets IsDone on a press
 * once 2 s have passed, and DoEndDailyReward slides the popup out, raises
 * dailyRewardDismissedEvent and destroys it.
 */
using System.Collections;
using Prime31;
using UnityEngine;

public class DailyRewardPopup : MonoBehaviour
{
	public GameObject[] dailyCoinMarks;
	public UILabel[] _dailyCoinAmount;
	public UISprite _huntClubBonusSprite;
	public UILabel _huntClubBonusLabel;
	
	public event System.Action dailyRewardDismissedEvent;
	
	private static float beginAudioDelay = 0.3f;
	private static float beginRewardDelay = 1f;
	private static float slamInDelay = 0.3f;
	
	/// <summary>
	/// Presses are ignored until allowSkipTimer has accumulated this many seconds of frame time, so
	/// an early tap doesn't set IsDone.
	/// </summary>
	private static float allowSkipTime = 2f;
	private float allowSkipTimer;

	private bool isDone;
	public bool IsDone
	{
		get { return isDone; }
	}

	void Start()
	{
		isDone = false;

		float bounsPercent = LoyaltySystem.GetDailyBonusPercentage(LoyaltySystem.Instance.GetLvl());
		
		int maxRewardCount = CoinUtils.DailyRewardCount();
		
		// Fills only as many labels as both the reward count and the label array allow. Reward
		// days are numbered from 1, while labels are indexed from 0.
		for(int i = 0; i < maxRewardCount && i < _dailyCoinAmount.Length; ++i)
		{
			int coinAmount = CoinUtils.DailyRewardBonus(i + 1);
			
			if(bounsPercent > 0)
			{
				// The bonus is truncated toward zero. For example, 100 coins at 0.25 shows 125,
				// and 33 coins at 0.15 adds (int)4.95 = 4, showing 37.
				_dailyCoinAmount[i].text = (coinAmount + (int)(coinAmount * bounsPercent)).ToString();
			}
			else
			{
				_dailyCoinAmount[i].text = coinAmount.ToString();
			}
		}
		
		for(int i = 0; i < dailyCoinMarks.Length; ++i)
		{
			Utils.SetActive(dailyCoinMarks[i], false);
		}
		
		if(bounsPercent > 0)
		{
			_huntClubBonusLabel.text = ((int)(LoyaltySystem.GetDailyBonusPercentage(LoyaltySystem.Instance.GetLvl()) * 100)).ToString() + "% Bonus";
			_huntClubBonusSprite.spriteName = NameLookup.GetBenefitBadge(LoyaltySystem.Instance.GetLvl());		
		}
		else
		{
			Utils.SetActive(_huntClubBonusSprite.gameObject, false);
			Utils.SetActive(_huntClubBonusLabel.gameObject, false);
		}
		

		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

		StartCoroutine("DoDailyReward");
	}

	void Update()
	{
		if(allowSkipTimer < allowSkipTime)
		{
			allowSkipTimer += Time.deltaTime;
		}
		else if(InputHandler.LastPressPosition().HasValue && !isDone)
		{
			isDone = true;
		}
	}
	
	public void DoEndDailyReward()
	{
		StartCoroutine("EndDailyReward");
	}

	private IEnumerator DoDailyReward()
	{
		yield return new WaitForSeconds(beginAudioDelay);
		
		AudioManager.Instance.PlaySound("Yeah");
		
		yield return new WaitForSeconds(beginRewardDelay);
		
		AudioManager.Instance.PlaySound("CoinsEarn");
		
		int currentDayIndex = GameStatus.Instance.CoinManager.GetDailyRewardIndex();
		
		// The loop is inclusive. Index 2 reveals marks 0, 1 and 2, enabling each mark's scale
		// tween and pausing 0.3 s after each.
		for(int day = 0; day <= currentDayIndex; ++day)
		{
			Utils.SetActive(dailyCoinMarks[day], true);
			(dailyCoinMarks[day].GetComponent<TweenScale>()).enabled = true;
			
			AudioManager.Instance.PlaySound("SlamInBell");
			
			yield return new WaitForSeconds(slamInDelay);
		}
		
		yield return null;
		
		AudioManager.Instance.StopSound("CoinsEarn");
	}
	
	private IEnumerator EndDailyReward()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		
		yield return new WaitForSeconds(beginAudioDelay);
		
		AudioManager.Instance.StopSound("CoinsEarn");
		AudioManager.Instance.PlaySound("CoinDeposit");
		
		// Listeners are notified before the popup is destroyed.
		dailyRewardDismissedEvent.fire();
		
		Destroy(gameObject);
	}
	
	public IEnumerator ConfirmPressed(Button sender)
	{
		yield return new WaitForSeconds(0.1f);
		
		Destroy(gameObject);
	}
	
	public IEnumerator CancelPressed(Button sender)
	{
		yield return new WaitForSeconds(0.1f);
		
		Destroy(gameObject);
	}
}
