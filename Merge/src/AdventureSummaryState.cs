/*
 * Drives the adventure summary screen: on begin it takes a title and an animal label from the
 * active tournament or from the trek summary tracker, readies either the regular or the first-time
 * tutorial set of widgets, and starts the matching reveal coroutine. That coroutine reveals one
 * stand row at a time with scale tweens and punch sounds. It adds each row's score and buck count
 * to running targets and starts tally coroutines that count the total labels up toward them. The
 * regular path also reveals a bonus row; both paths then show average accuracy, show the skip
 * button and set StateFinished. Moving on loads the main menu for tournaments and otherwise
 * switches to the badge summary state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using P31.Con.Std.CSTypes;

public class AdventureSummaryState : SummaryReportState 
{
	/// <summary>
	/// Target totals, raised as each row is revealed; they start at zero and are only ever added
	/// to.
	/// </summary>
	private int totalScore = 0;
	private int totalBucks = 0;
	
	/// <summary>
	/// Values the total labels currently show; DoTallyScore and DoTallyBuckKill move them toward
	/// the targets above.
	/// </summary>
	private int currentTotalScore = 0;
	private int currentTotalBucks = 0;
	
	/// <summary>
	/// Seconds before the first row appears, and the pause after each row; the pause is also part
	/// of each tally's length.
	/// </summary>
	public float scaleDelay = 1f;
	public float scaleDelayBetweenLines = 0.3f;

	/// <summary>
	/// Each tally lasts scaleDuration plus scaleDelayBetweenLines, which is 0.2 + 0.3 = 0.5 seconds
	/// with the defaults.
	/// </summary>
	private float scaleDuration = 0.2f;
	
	/// <summary>
	/// Placeholder values; StateBeginImpl always overwrites both before either is shown.
	/// </summary>
	private string MENU_TITLE_NAME = "Adventure Summary";
	private string MENU_ANIMAL_NAME = "Bucks";
	/// <summary>
	/// Gap in seconds between the strong punch and the bullet punch played for each revealed row.
	/// </summary>
	private float slamInSFXDelay = 0.1f;
	
	// These rules will decide what VO will play ***ORDER IMPORTANT***
	private static int VO_PLAY_RULE_BUCK_KILL_LESS_THAN = 5;
	/// <summary>
	/// The zero-score check comes first. For example, a score of 3000 with 7 bucks fails the buck
	/// rule (5 &gt; 7 is false), then passes the score rule (5000 &gt; 3000).
	/// </summary>
	private static int VO_PLAY_RULE_SCORE_LESS_THAN = 5000;

	/// <summary>
	/// The name sits further left when the power-up sprite is shown beside it.
	/// </summary>
	private static float PLAYER_NAME_X_WO_POWERUP = -263.7f;
	private static float PLAYER_NAME_X_W_POWERUP = -288.5f;

	private static string PERCENT_SIGN = "%";

	/// <summary>
	/// DisableAll runs first so only the widget set picked below is visible. The FirstTimePlay
	/// branch must pair each Init method with its own coroutine, because each pair writes to a
	/// separate set of widgets.
	/// </summary>
	protected override void StateBeginImpl()
	{
		_stateManager.DisableAll();

        // Check if tournament
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            // Set menu header from tournament attributes
            MENU_TITLE_NAME = NameLookup.GetAdventureName(NetworkAccount.Instance.TournamentSystem.GetActiveTournament().TournamentDefinition.GetAdventure());
            // In a tournament both labels come from the active tournament's definition, not from
            // the tracker.
            MENU_ANIMAL_NAME = NameLookup.GetTrekAnimalName(NetworkAccount.Instance.TournamentSystem.GetActiveTournament().TournamentDefinition.GetTrek());
        }
        else
        {
            // GetValueOrDefault means a missing adventure or trek ID looks up the type's default
            // value instead of throwing.
            MENU_TITLE_NAME = NameLookup.GetAdventureName(GameStatus.Instance.TrekSummaryTracker.AdventureID.GetValueOrDefault());
            MENU_ANIMAL_NAME = NameLookup.GetTrekAnimalName(GameStatus.Instance.TrekSummaryTracker.TrekID.GetValueOrDefault());
        }

		if(GameStatus.Instance.FirstTimePlay)
		{
			InitTutorialUI();
			// The coroutine is started by its method name, so it must keep that exact name.
			StartCoroutine("DoAdventureTutorialSummary");
		}
		else
		{
			InitUI();
			StartCoroutine("DoAdventureSummary");
		}

	}

	/// <summary>
	/// Turns on the regular score widgets, fills in the header and player name, and resets the
	/// totals to their starting values.
	/// </summary>
	private void InitUI()
	{
		Utils.SetActive(_stateManager._srUIWidgets._scoresBackground, true);
		
		_stateManager._srUIWidgets._playerName.enabled = true;
		_stateManager._srUIWidgets._siteAccuracyHeader.enabled = true;
		_stateManager._srUIWidgets._siteScoreHeader.enabled = true;
		_stateManager._srUIWidgets._buckKillHeader.enabled = true;		
		_stateManager._srUIWidgets._totalHeader.enabled = true;
		_stateManager._srUIWidgets._totalScore.enabled = true;
		_stateManager._srUIWidgets._totalBuckKill.enabled = true;		
		
		_stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;
		_stateManager._srUIWidgets._buckKillHeader.text = MENU_ANIMAL_NAME;

		// The name is cut with an ellipsis past the allowed length, then LabelFit resizes the
		// label to the shortened text.
		_stateManager._srUIWidgets._playerName.text = Utils.StringEllipsisTruncate(GameStatus.Instance.Player.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_stateManager._srUIWidgets._playerName.gameObject);

		// The x position is reset to the no-power-up spot each time, keeping y and z, and is moved
		// only when a power-up was used.
		Vector3 pos = _stateManager._srUIWidgets._playerName.transform.localPosition;
		_stateManager._srUIWidgets._playerName.transform.localPosition = new Vector3(PLAYER_NAME_X_WO_POWERUP,pos.y,pos.z);

		// If there is powerup used, pop it up
		if(GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID.HasValue)
		{
			_stateManager._srUIWidgets._playerName.transform.localPosition = new Vector3(PLAYER_NAME_X_W_POWERUP,pos.y,pos.z);
			_stateManager._srUIWidgets._powerUpSprite.enabled = true;
			// The sprite name is "PowerUp" followed by the ID's string form.
			_stateManager._srUIWidgets._powerUpSprite.spriteName = "PowerUp" + GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID.GetValueOrDefault().ToString();
		}
		
		// Average accuracy stays blank until the coroutine fills it in; the totals start at "0" to
		// match the zeroed current fields.
		_stateManager._srUIWidgets._avgAccuracy.text = string.Empty;
		_stateManager._srUIWidgets._totalScore.text = "0";
		_stateManager._srUIWidgets._totalBuckKill.text = "0";
	}

	/// <summary>
	/// Same steps as InitUI but on the tutorial widgets; only the menu title header is shared with
	/// the regular set.
	/// </summary>
	private void InitTutorialUI()
	{
		Utils.SetActive(_stateManager._srUIWidgets._tutorialScoresBackground, true);
		
		_stateManager._srUIWidgets._tutorialPlayerName.enabled = true;
		_stateManager._srUIWidgets._tutorialSiteAccuracyHeader.enabled = true;
		_stateManager._srUIWidgets._tutorialSiteScoreHeader.enabled = true;
		_stateManager._srUIWidgets._tutorialBuckKillHeader.enabled = true;		
		_stateManager._srUIWidgets._tutorialTotalHeader.enabled = true;
		_stateManager._srUIWidgets._tutorialTotalScore.enabled = true;
		_stateManager._srUIWidgets._tutorialTotalBuckKill.enabled = true;		
		
		_stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;
		_stateManager._srUIWidgets._tutorialBuckKillHeader.text = MENU_ANIMAL_NAME;

		_stateManager._srUIWidgets._tutorialPlayerName.text = Utils.StringEllipsisTruncate(GameStatus.Instance.Player.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_stateManager._srUIWidgets._tutorialPlayerName.gameObject);


		Vector3 tutPos = _stateManager._srUIWidgets._tutorialPlayerName.transform.localPosition;
		_stateManager._srUIWidgets._tutorialPlayerName.transform.localPosition = new Vector3(PLAYER_NAME_X_WO_POWERUP,tutPos.y,tutPos.z);

		// If there is powerup used, pop it up
		if(GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID.HasValue)
		{
			_stateManager._srUIWidgets._tutorialPlayerName.transform.localPosition = new Vector3(PLAYER_NAME_X_W_POWERUP,tutPos.y,tutPos.z);
			_stateManager._srUIWidgets._tutorialPowerUpSprite.enabled = true;
			_stateManager._srUIWidgets._tutorialPowerUpSprite.spriteName = "PowerUp" + GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID.GetValueOrDefault().ToString();
		}
		
		_stateManager._srUIWidgets._tutorialAvgAccuracy.text = string.Empty;
		_stateManager._srUIWidgets._tutorialTotalScore.text = "0";
		_stateManager._srUIWidgets._tutorialTotalBuckKill.text = "0";
	}
	
	/// <summary>
	/// Stops the reveal and tally coroutines and marks the state finished, even if the animation is
	/// only partly done.
	/// </summary>
	protected override void StateEndImpl()
	{
		StopAllCoroutines();
		StateFinished = true;
	}
	
	protected override void StateUpdateImpl()
	{
	}
	
	public override void StateDisableAll()
	{
		
	}
	
	// Handles the coroutine for the Text animation before finish
	private IEnumerator DoAdventureSummary()
	{
		// VO
		PlayVOBasedOnResults();
		
		// The tally loop sound starts here and is stopped only after the last row has been
		// revealed.
		yield return new WaitForSeconds(scaleDelay);
		AudioManager.Instance.PlaySound("ScoreTallyUp");
		
		// The loop count comes from _siteNames, and every other per-row array is indexed with the
		// same i, so each must be at least that long.
		for(int i = 0; i < _stateManager._srUIWidgets._siteNames.Length; i++)
		{
			_stateManager._srUIWidgets._siteNames[i].enabled = true;
			_stateManager._srUIWidgets._siteAccuracys[i].enabled = true;
			_stateManager._srUIWidgets._siteScores[i].enabled = true;
			_stateManager._srUIWidgets._bucksKill[i].enabled = true;

			_stateManager._srUIWidgets._siteAccuracys[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandAccuracy(i).ToString() + PERCENT_SIGN;
			_stateManager._srUIWidgets._siteScores[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandScore(i).ToString();
			_stateManager._srUIWidgets._bucksKill[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i).ToString();

			// The star sprite is chosen from the stand's buck count, the same number written to
			// the bucks column.
			int numStars = GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i);
			_stateManager._srUIWidgets._ratingStars[i].enabled = true;
			_stateManager._srUIWidgets._ratingStars[i].spriteName = StarTracker.GetStarNameFromInt(numStars);
			
			_stateManager._srUIWidgets._siteNames[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._siteAccuracys[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._siteScores[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._bucksKill[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._ratingStars[i].GetComponent<TweenScale>().enabled = true;

			AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._strongPunch);
			yield return new WaitForSeconds(slamInSFXDelay);
			AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._bulletPunch);
			
			// Targets are raised before the tallies start, because each tally captures its start
			// value and its step (target minus current) when it begins.
			totalScore += GameStatus.Instance.TrekSummaryTracker.GetStandScore(i);
			totalBucks += GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i);
			
			// A new pair of tally coroutines is started for every row; each one counts from
			// whatever the label showed to the new target.
			StartCoroutine(DoTallyScore(_stateManager._srUIWidgets._totalScore));
			StartCoroutine(DoTallyBuckKill(_stateManager._srUIWidgets._totalBuckKill));
			
			yield return new WaitForSeconds(scaleDelayBetweenLines);
		}
		
		_stateManager._srUIWidgets._bonusName.enabled = true;
		_stateManager._srUIWidgets._bonusScore.enabled = true;
		_stateManager._srUIWidgets._bonusAccuracy.enabled = true;
		_stateManager._srUIWidgets._bonusRatingStar.enabled = true;
		
		// The bonus row is filled from the tracker, and a missing bonus ID falls back to its
		// default through GetValueOrDefault.
		_stateManager._srUIWidgets._bonusName.text = NameLookup.GetBonusName(GameStatus.Instance.TrekSummaryTracker.BonusID.GetValueOrDefault());
		_stateManager._srUIWidgets._bonusScore.text =  GameStatus.Instance.TrekSummaryTracker.BonusGameScore.ToString();
		_stateManager._srUIWidgets._bonusAccuracy.text = GameStatus.Instance.TrekSummaryTracker.BonusGameAccuracy.ToString() + PERCENT_SIGN;
		_stateManager._srUIWidgets._bonusRatingStar.spriteName = GetBonusStarNameFromRank(GameStatus.Instance.TrekSummaryTracker.BonusGameRank);
		
		// Only the three texts are replaced with "-". The star sprite stays as set, and
		// BonusGameScore is still added to totalScore below.
		if(GameStatus.Instance.ShowNeedBadgeUnlockBonus)
		{
			_stateManager._srUIWidgets._bonusName.text = "-";
			_stateManager._srUIWidgets._bonusScore.text =  "-";
			_stateManager._srUIWidgets._bonusAccuracy.text = "-";
		}

		_stateManager._srUIWidgets._bonusName.GetComponent<TweenScale>().enabled = true;
		_stateManager._srUIWidgets._bonusScore.GetComponent<TweenScale>().enabled = true;
		_stateManager._srUIWidgets._bonusAccuracy.GetComponent<TweenScale>().enabled = true;
		_stateManager._srUIWidgets._bonusRatingStar.GetComponent<TweenScale>().enabled = true;
		
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._strongPunch);
		yield return new WaitForSeconds(slamInSFXDelay);
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._bulletPunch);
		
		// The bonus adds to the score only; the buck total is left unchanged.
		totalScore += GameStatus.Instance.TrekSummaryTracker.BonusGameScore;
		StartCoroutine(DoTallyScore(_stateManager._srUIWidgets._totalScore));
		
		yield return new WaitForSeconds(scaleDelayBetweenLines);
		
		_stateManager._srUIWidgets._avgAccuracy.enabled = true;
		// "F1" keeps one decimal, so an average of 91.04 shows as "91.0%".
		_stateManager._srUIWidgets._avgAccuracy.text = GameStatus.Instance.TrekSummaryTracker.GetAdventureAverageAccuracy().ToString("F1") + PERCENT_SIGN;
		_stateManager._srUIWidgets._avgAccuracy.GetComponent<TweenScale>().enabled = true;
		
		// The loop sound ends before the closing punch and tally-end sounds.
		AudioManager.Instance.StopSound("ScoreTallyUp");
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._strongPunch);
		yield return new WaitForSeconds(slamInSFXDelay);
		AudioManager.Instance.PlaySound("ScoreTallyEnd");
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._bulletPunch);
		
		yield return new WaitForSeconds(scaleDelayBetweenLines);

		// The skip button appears and StateFinished is set only once every row has been revealed.
		_stateManager.ShowSkipButton(true);
		StateFinished = true;
	}
	
	/// <summary>
	/// Tutorial version of DoAdventureSummary: the same row-by-row reveal on the tutorial widgets,
	/// with no bonus row.
	/// </summary>
	private IEnumerator DoAdventureTutorialSummary()
	{
		// VO
		PlayVOBasedOnResults();
		
		yield return new WaitForSeconds(scaleDelay);
		AudioManager.Instance.PlaySound("ScoreTallyUp");
		
		for(int i = 0; i < _stateManager._srUIWidgets._tutorialSiteNames.Length; i++)
		{
			_stateManager._srUIWidgets._tutorialSiteNames[i].enabled = true;
			_stateManager._srUIWidgets._tutorialSiteAccuracys[i].enabled = true;
			_stateManager._srUIWidgets._tutorialSiteScores[i].enabled = true;
			_stateManager._srUIWidgets._tutorialBucksKill[i].enabled = true;

			_stateManager._srUIWidgets._tutorialSiteAccuracys[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandAccuracy(i).ToString() + PERCENT_SIGN;
			_stateManager._srUIWidgets._tutorialSiteScores[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandScore(i).ToString();
			_stateManager._srUIWidgets._tutorialBucksKill[i].text = GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i).ToString();

			int numStars = GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i);
			_stateManager._srUIWidgets._tutorialRatingStars[i].enabled = true;
			_stateManager._srUIWidgets._tutorialRatingStars[i].spriteName = StarTracker.GetStarNameFromInt(numStars);
			
			_stateManager._srUIWidgets._tutorialSiteNames[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._tutorialSiteAccuracys[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._tutorialSiteScores[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._tutorialBucksKill[i].GetComponent<TweenScale>().enabled = true;
			_stateManager._srUIWidgets._tutorialRatingStars[i].GetComponent<TweenScale>().enabled = true;

			AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._strongPunch);
			yield return new WaitForSeconds(slamInSFXDelay);
			AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._bulletPunch);
			
			totalScore += GameStatus.Instance.TrekSummaryTracker.GetStandScore(i);
			totalBucks += GameStatus.Instance.TrekSummaryTracker.GetStandBuckKilled(i);
			
			StartCoroutine(DoTallyScore(_stateManager._srUIWidgets._tutorialTotalScore));
			StartCoroutine(DoTallyBuckKill(_stateManager._srUIWidgets._tutorialTotalBuckKill));
			
			yield return new WaitForSeconds(scaleDelayBetweenLines);
		}
		
		_stateManager._srUIWidgets._tutorialAvgAccuracy.enabled = true;
		_stateManager._srUIWidgets._tutorialAvgAccuracy.text = GameStatus.Instance.TrekSummaryTracker.GetAdventureAverageAccuracy().ToString("F1") + PERCENT_SIGN;
		_stateManager._srUIWidgets._tutorialAvgAccuracy.GetComponent<TweenScale>().enabled = true;
		
		AudioManager.Instance.StopSound("ScoreTallyUp");
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._strongPunch);
		yield return new WaitForSeconds(slamInSFXDelay);
		AudioManager.Instance.PlaySound("ScoreTallyEnd");
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._bulletPunch);
		
		yield return new WaitForSeconds(scaleDelayBetweenLines);

		_stateManager.ShowSkipButton(true);
		StateFinished = true;
	}
	
	private void PlayVOBasedOnResults()
	{
		// The checks run in order and only the first match plays. A total score of 0 always gets
		// the zero-score line, whatever the bucks.
		if(GameStatus.Instance.TrekSummaryTracker.GetAdventureTotalScore() == 0)
		{
			AudioManager.Instance.PlaySound("RandomVO_GetZeroScore");
		}
		else if(VO_PLAY_RULE_BUCK_KILL_LESS_THAN > GameStatus.Instance.TrekSummaryTracker.GetStandsTotalBuckKilled())
		{
			AudioManager.Instance.PlaySound("RandomVO_LessThenNumOfBucks");
			
		}
		else if(VO_PLAY_RULE_SCORE_LESS_THAN > GameStatus.Instance.TrekSummaryTracker.GetAdventureTotalScore())
		{
			AudioManager.Instance.PlaySound("RandomVO_LessThenScores");
		}
		else
		{
			AudioManager.Instance.PlaySound("RandomVO_Normal");
		}
	}
	
	/// <summary>
	/// Returns FirstTimePlay unchanged.
	/// </summary>
	private bool IsFirstTimePlayFirstTrekEnd()
	{
		if(GameStatus.Instance.FirstTimePlay)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// DoublePerfect and Perfect both map to "Perfect"; None and any rank not listed give "-".
	/// </summary>
	private string GetBonusRankingString(Rank ranking)
	{
		switch(ranking)
		{
		case Rank.DoublePerfect:
		case Rank.Perfect:
			return "Perfect";
		case Rank.Gold:
			return "Gold";
		case Rank.Silver:
			return "Silver";
		case Rank.Bronze:
			return "Bronze";
		case Rank.None:
			return "-";
		}
		return "-";
	}
	
	
	/// <summary>
	/// Counts the label up from currentTotalScore to totalScore over 0.5 s. Example: going from
	/// 1000 to 1500 gives addedScore 500; after 0.25 s the progress is 0.5 and the label shows
	/// 1250. The cast to int truncates. Clamp01 stops progress at 1, so the value can't go past the
	/// target. If the target is not above the current value, the loop is skipped and only the final
	/// text is written.
	/// </summary>
	private IEnumerator DoTallyScore(UILabel scoreLabel)
	{
		float timeElapsed = 0f;
		float timeElapsedPercent = 0f;
		int originalScore = currentTotalScore;
		int addedScore = totalScore - currentTotalScore;
		
		while(currentTotalScore < totalScore)
		{
			timeElapsed += Time.deltaTime;
			timeElapsedPercent = Mathf.Clamp01(timeElapsed/(scaleDuration+scaleDelayBetweenLines));
			currentTotalScore = (int)(originalScore + timeElapsedPercent * addedScore);
			scoreLabel.text = currentTotalScore.ToString();
			yield return null;
		}
		// Writes the exact end value, so truncation during the count can't leave the label one
		// short.
		scoreLabel.text = (originalScore+addedScore).ToString();
		yield return null;
	}
	
	/// <summary>
	/// Same counting as DoTallyScore, applied to the buck total and its label.
	/// </summary>
	private IEnumerator DoTallyBuckKill(UILabel buckLabel)
	{
		float timeElapsed = 0f;
		float timeElapsedPercent = 0f;
		int originalBuck = currentTotalBucks;
		int addedBuck = totalBucks - currentTotalBucks;
		
		while(currentTotalBucks < totalBucks)
		{
			timeElapsed += Time.deltaTime;
			timeElapsedPercent = Mathf.Clamp01(timeElapsed/(scaleDuration+scaleDelayBetweenLines));
			currentTotalBucks = (int)(originalBuck + timeElapsedPercent * addedBuck);
			buckLabel.text = currentTotalBucks.ToString();
			yield return null;
		}
		buckLabel.text = (originalBuck+addedBuck).ToString();
		yield return null;
	}
	
	/// <summary>
	/// Waits one frame, then leaves the state through MoveToNextStateImpl.
	/// </summary>
	private IEnumerator DoSkipAdventureSummary()
	{
		yield return null;
		MoveToNextStateImpl();
	}
	
	/// <summary>
	/// Both branches hide the skip button and stop the coroutines first, so no tally can write to a
	/// label after this state is left.
	/// </summary>
	protected override void MoveToNextStateImpl()
	{
        // Check if tournament
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            // Return to the main menu
            _stateManager.ShowSkipButton(false);
            StateDisableAll();
            StopAllCoroutines();
            // The selected adventure, trek and bonus are cleared before the main menu loads.
            GameStatus.Instance._selectedAdventure = null;
            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedBonus = null;
            Application.LoadLevel("MainMenu");
        }
        else
        {
		    _stateManager.ShowSkipButton(false);
		    StateDisableAll();
		    StopAllCoroutines();
        	// Outside tournaments, play continues to the badge summary state.
        	_stateManager.SetState(_stateManager._badgeSummaryState);
        }
	}

	/// <summary>
	/// DoublePerfect, Perfect and Gold all give the gold star; None and any other rank give the
	/// black star.
	/// </summary>
	private static string GetBonusStarNameFromRank(Rank rank)
	{
		if(rank == Rank.DoublePerfect || rank == Rank.Perfect || rank == Rank.Gold)
			return "StarGold";
		else if(rank == Rank.Silver)
			return "StarSilver";
		else if(rank == Rank.Bronze)
			return "StarBronze";
		else
			return "StarBlack";
	}
}
