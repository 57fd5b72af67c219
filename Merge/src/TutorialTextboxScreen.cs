/*
 * Shows a tutorial message box and reports when the player has dismissed it. Callers set text,
 * audio and button options right after creating it; DoDelayShowsUp reads those flags only after
 * its delay, once the box appears. Update turns a skip click into the done state and fires the
 * dismissed event; owners such as the trek menu poll IsDone, and ResetTimer re-arms the box for
 * another message.
 */
using UnityEngine;
using System.Collections;
using System;
using Prime31;

public class TutorialTextboxScreen : MonoBehaviour
{
    public UILabel _tutorialTextLabel;
    public UISprite _tutorialBox;
    public UISprite _darkenOverlay;
    public Button _continueButton;
    public Button _skipTutorialButton;
	
	//used for tournament purpose.
	public Button _backButton;
	
    public GameObject _uiRoot;
    public GameObject _animatedBox;

    private float _elapsedTime;
    /// <summary>
    /// Clicks are ignored until this many seconds after creation or after ResetTimer.
    /// </summary>
    public float _ableToClickTime = 1.5f;
    public float _autoSkipTime = 2.5f;
    /// <summary>
    /// Seconds the box stays hidden before it appears.
    /// </summary>
    private float _delay = 0.3f;
    /// <summary>
    /// Further seconds after it appears before the continue and back buttons show.
    /// </summary>
    private float _continueButtonDelay = 0.7f;
    private bool _isHide;
    private bool _isDone;
    private TutorialTextManager _tutorialTextManager;
    private TutorialTextID _currentTutorialTextID;
    private bool _isHideContinueButton;
    private bool _showDarkenOverlay;
    private bool _skipClicked;
    private bool _playAudio;
    private bool _showSkipTutorial;
    private bool _backClicked;

    private string[] _messageBoxSpriteNames = 
    {
        "PappyMessageBox1",
        "PappyMessageBox2"
    };

    public event Action textBoxDismissedEvent;
    public TutorialTextID CurrentTutorialTextID { get { return _currentTutorialTextID; } }

    public enum TutorialVOID
    {
        Yeah,

        FirstScreen,
        TipScreen,
        CheckScore,
        DontShootDoes,
        SummaryScreen,
        Congrets1stTrek,
        EndOfTutorial,
		None
    };

    private TutorialVOID _playedVOID = TutorialVOID.None;

    public void Start()
    {
        _skipClicked = false;

        if (null != _tutorialBox)
        {
            _tutorialBox.spriteName = _messageBoxSpriteNames[0];
        }

        if (null == _tutorialTextManager)
        {
            _tutorialTextManager = gameObject.GetComponent<TutorialTextManager>();
        }

        if (null != _continueButton)
        {
            _continueButton.Enter();
        }
		
		if (null != _backButton)
		{
			_backButton.Enter();
			Utils.SetActive(_backButton.gameObject, false);
		}
		
        // Started by name, so it runs after the setters callers use right after Instantiate.
        StartCoroutine("DoDelayShowsUp");
    }


    public void Update()
    {
        // The timer stops counting once it reaches the click threshold; ResetTimer restarts it
        // from zero.
        if (_ableToClickTime > _elapsedTime)
        {
            _elapsedTime += Time.deltaTime;
        }

        // A skip click is honoured only while the box is visible and the click delay has passed;
        // an earlier click stays pending until then.
        if (false == _isHide && _skipClicked && _ableToClickTime <= _elapsedTime)
        {
            _skipClicked = false;
            _isDone = true;

            if (_currentTutorialTextID != TutorialTextID.None)
            {
                // Records completion under an attribute keyed by the numeric tutorial id;
                // plain-text messages from SetText carry no id and are not tagged.
                LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OnboardingEvent, LocalyticsAttributes.LocalyticAttribute_OnboardingTutorialBegin + (int)_currentTutorialTextID, "Complete");
            }

            textBoxDismissedEvent.fire();
        }
    }

    public void SetTutorialText(TutorialTextID tID)
    {
        _currentTutorialTextID = tID;

        if (null == _tutorialTextManager)
        {
            _tutorialTextManager = gameObject.GetComponent<TutorialTextManager>();
        }

        // Looks the text up through the TutorialTextManager on this object, fetching it first if
        // Start has not run yet.
        _tutorialTextLabel.text = _tutorialTextManager.GetTutorialText(tID);
    }

    public void SetText(string text)
    {
        // Clears the id so the completion tag in Update is skipped and CurrentTutorialTextID reads
        // None.
        _currentTutorialTextID = TutorialTextID.None;
        _tutorialTextLabel.text = text;
    }

    public string GetText()
    {
        if (null != _tutorialTextLabel)
        {
            return _tutorialTextLabel.text;
        }
        else
        {
            return string.Empty;
        }
    }

    public bool IsDone()
    {
        return _isDone;
    }

    /// <summary>
    /// Re-arms the box for a further message: not done, click delay restarted, second box sprite
    /// shown.
    /// </summary>
    public void ResetTimer()
    {
        _isDone = false;
        _elapsedTime = 0;
        SwitchMessageBoxSprite();
    }

    private IEnumerator DoDelayShowsUp()
    {
        _isHide = true;
        Utils.SetActive(_uiRoot.gameObject, false);

        // The whole UI root stays hidden for _delay seconds.
        yield return new WaitForSeconds(_delay);

        Utils.SetActive(_uiRoot.gameObject, true);
        Utils.SetActive(_continueButton.gameObject, false);
		if (null != _backButton)
		{
			Utils.SetActive(_backButton.gameObject, false);
		}
        Utils.SetActive(_skipTutorialButton.gameObject, _showSkipTutorial);
        
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        _isHide = false;

        if (!_showDarkenOverlay)
        {
            Utils.SetActive(_darkenOverlay.gameObject, false);
        }

        if (_playAudio)
        {
            PlayTutorialVO();
        }

        yield return new WaitForSeconds(_continueButtonDelay);

        if (!_isHideContinueButton)
        {
            Utils.SetActive(_continueButton.gameObject, true);
        }
		if (null != _backButton)
		{
			// The back button appears only for the two tournament intro texts.
			Utils.SetActive(_backButton.gameObject, _currentTutorialTextID == TutorialTextID.Tournament_PappyIntro ||
				_currentTutorialTextID == TutorialTextID.Tournament_TapOnTournament);
		}
    }

    private void PlayTutorialVO()
    {
        // FirstScreen, None and any other value play nothing.
        switch (_playedVOID)
        {
			case TutorialVOID.Yeah:
				AudioManager.Instance.PlaySound("Yeah");
				break;
			case TutorialVOID.FirstScreen:
				break;
			case TutorialVOID.TipScreen:
				AudioManager.Instance.PlaySound("TimeToGoHuntin");
				break;
			case TutorialVOID.CheckScore:
				AudioManager.Instance.PlaySound("NiceShootin");
				break;
			case TutorialVOID.DontShootDoes:
				AudioManager.Instance.PlaySound("DontShootTheDoes");
				break;
			case TutorialVOID.SummaryScreen:
				AudioManager.Instance.PlaySound("HolySmokesLotABucks");
				break;
			case TutorialVOID.Congrets1stTrek:
				AudioManager.Instance.PlaySound("LetsTryNextTrek");
				break;
			case TutorialVOID.EndOfTutorial:
				AudioManager.Instance.PlaySound("MoreGoodHuntinAhead");
				break;
			default:
				break;
        }
    }

    public IEnumerator OnSkipButtonClicked(Button sender)
    {
        // Only sets a flag; Update completes the dismissal once the click delay has passed.
        _skipClicked = true;
        yield return new WaitForSeconds(0.1f);
        sender.Enter();
    }
	
	//used for tournament purpose
	public void BackButton (Button sender)
	{
		_backClicked = true;
	}
	
	public bool GetBackClicked()
	{
		return _backClicked;
	}

    /// <summary>
    /// Marks both the first-play and power-up tutorials as finished, then returns to the main menu
    /// after half a second.
    /// </summary>
    public IEnumerator OnSkipTutorialButtonClicked(Button sender)
    {
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OnboardingEvent, LocalyticsAttributes.LocalyticAttribute_OnboardingSkipped, "Complete");

        GameStatus.Instance.SetFirstTimePlayFinished();
        GameStatus.Instance.SetPowerUpTutorialFinished();

        yield return new WaitForSeconds(0.5f);

        Application.LoadLevel("MainMenu");
    }

    public void SetShowSkipTutorialButton(bool show)
    {
        // Stored for DoDelayShowsUp, which sets the button's visibility when the box appears.
        _showSkipTutorial = show;

        if (null != _skipTutorialButton)
        {
            if (show)
            {
                _skipTutorialButton.Enter();
            }
            else
            {
                _skipTutorialButton.Exit();
            }
        }
    }

    /// <summary>
    /// Passing None leaves _playAudio as it was, so an earlier request is not cancelled.
    /// </summary>
    public void SetPlayAudio(TutorialVOID voID)
    {
        _playedVOID = voID;
        if (TutorialVOID.None != _playedVOID)
        {
            _playAudio = true;
        }
    }

    public void SetHideContinueButton(bool hide)
    {
        _isHideContinueButton = hide;
        Utils.SetActive(_continueButton.gameObject, !_isHideContinueButton);
    }

    public void SwitchMessageBoxSprite()
    {
        _tutorialBox.spriteName = _messageBoxSpriteNames[1];
    }

    public void SelfDestroy()
    {
        StartCoroutine("DoSelfDestroy");
    }

    /// <summary>
    /// Hides the continue button and slides out, then waits half a second before destroying the
    /// object.
    /// </summary>
    private IEnumerator DoSelfDestroy()
    {
        Utils.SetActive(_continueButton.gameObject, false);
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }
}
