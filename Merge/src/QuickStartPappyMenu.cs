/*
 * Intro screen shown after sign-in or name entry. On a first play it waits _startTutorialTime
 * seconds, spawns a tutorial textbox, and starts the end sequence once the textbox reports done;
 * otherwise it goes straight to the end sequence. The end sequence shows a loading label and
 * selects single-trek mode with a fixed adventure and trek. It then resets power-ups, reports the
 * selection and loads the main menu scene.
 */
using UnityEngine;
using System.Collections;

public class QuickStartPappyMenu : QuickStartMenu
{
	public float _startTutorialTime = 2.0f;
	public UILabel _loadingLabel = null;
	
	private TutorialTextboxScreen _tutorialTextboxScreen = null;
    
	protected override void QuickStartMenuBeginImpl()
    {
        _loadingLabel.enabled = false;
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		
		if(GameStatus.Instance.FirstTimePlay)
		{
			StartCoroutine("DoTutorial");
		}
		else
		{
			StartCoroutine("EndTutorial");
		}
    }
    
    protected override void QuickStartMenuEndImpl()
    {}

	/// <summary>
	/// Checks the spawned textbox each frame; before the textbox exists this does nothing.
	/// </summary>
	protected override void QuickStartMenuUpdateImpl()
	{
		if(_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
		{
			StartCoroutine("EndTutorial");
		}
	}

	IEnumerator DoTutorial()
    {
        yield return new WaitForSeconds(_startTutorialTime);
        ShowTutorialBox();
    }
    
     void ShowTutorialBox()
    {
        _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
		_tutorialTextboxScreen.SetTutorialText(TutorialTextID.PappyIntro);
		_tutorialTextboxScreen.SetPlayAudio( TutorialTextboxScreen.TutorialVOID.FirstScreen );
		// With an empty player name, the USERNAME placeholder stays in the text.
		if(GameStatus.Instance.Player.Name.Length > 0)
		{
			string text = _tutorialTextboxScreen.GetText();
			string namePlaceholder = "USERNAME";
			_tutorialTextboxScreen.SetText(text.Replace(namePlaceholder, GameStatus.Instance.Player.Name));
		}
    }
    
    IEnumerator EndTutorial()
    {
        _loadingLabel.enabled = true;
        // Half a second passes between showing the loading label and loading the scene.
        yield return new WaitForSeconds(0.5f);
        GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);

        GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
        GameStatus.Instance._selectedTrek = TrekID.Keyser;
        GameStatus.Instance.Player.ResetPowerUps();

        GameStatus.Instance.TrekSummaryTracker.ReportTrekSelection();

        GameStatus.Instance.ResetStand = true;
        
        Application.LoadLevel("MainMenu");
    }
}
