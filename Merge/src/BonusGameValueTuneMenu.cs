/*
 * A hidden tuning panel that steps two values on the scene's BonusGameEndless, SpeedIncrePercent
 * and LaunchTimeDecrePercent, by 0.05 within 0 to 1. Start hides the panel and finds
 * BonusGameState on the root object, or failing that below it, then keeps its _bonusGameEndless
 * and shows both current values. The trigger button toggles the labels and arrow buttons. Each
 * arrow handler changes its value, rewrites its label and calls Enter on its own button.
 */
using UnityEngine;
/***
 * This is how the debug menu shows up in bonus game menu select page
 * **/
public class BonusGameValueTuneMenu : MonoBehaviour {

    public UILabel _valueOneLabel;

    public UILabel _valueOneTitle;

    public UILabel _valueTwoLabel;

    public UILabel _valueTwoTitle;

    public Button _triggerMenuButton;

    public GameObject _valueOneLButton;

    public GameObject _valueOneRButton;

    public GameObject _valueTwoLButton;

    public GameObject _valueTwoRButton;

    /// <summary>
    /// Stays null when Start finds no BonusGameState. In that case every arrow handler skips the
    /// value change and only re-enters its button.
    /// </summary>
    private BonusGameEndless _bonusGameEndless;

    /// <summary>
    /// False after Start, so the panel begins hidden. OnTriggerMenu flips it on each click.
    /// </summary>
    private bool _showMenu ;

    void Start()
    {  
        _showMenu = false;
        ShowMenu(_showMenu);

        // The root object itself is searched first and its children second. If neither has a
        // BonusGameState, only a log line is written and the labels keep their scene text.
        if (null != transform.root.GetComponent<BonusGameState>())
        {
            _bonusGameEndless = transform.root.GetComponent<BonusGameState>()._bonusGameEndless;
            InitMenuText();
        }
        else if(null != transform.root.GetComponentInChildren<BonusGameState>())
        {
            _bonusGameEndless = transform.root.GetComponentInChildren<BonusGameState>()._bonusGameEndless;
            InitMenuText();
        }
        else
        {
            Debug.Log("Bonus Game Value Tune Menu can not find BonusGameState.");
        }
    }

    private void InitMenuText()
    {
        _valueOneLabel.text = _bonusGameEndless.SpeedIncrePercent.ToString();
        _valueTwoLabel.text = _bonusGameEndless.LaunchTimeDecrePercent.ToString();       
        
    }

    /// <summary>
    /// Labels are hidden by disabling their components, while arrow buttons are hidden by
    /// deactivating their whole GameObjects.
    /// </summary>
    private void ShowMenu(bool show)
    {
        _valueOneLabel.enabled = show;
        _valueOneTitle.enabled = show;
        _valueTwoLabel.enabled = show;
        _valueTwoTitle.enabled = show;

        _valueOneLButton.SetActive(show);
        _valueOneRButton.SetActive(show);
        _valueTwoLButton.SetActive(show);
        _valueTwoRButton.SetActive(show);

    }

    public void OnTriggerMenu(Button sender)
    {
        _showMenu = !_showMenu;
        ShowMenu(_showMenu);

        // The trigger button is re-entered after every toggle, just as each arrow handler does
        // with its own button.
        _triggerMenuButton.Enter();
    }

    public void OnValueOneL(Button sender)
    {
        if (null != _bonusGameEndless)
        {
            // Lower clamp: from 0.03, a step would give -0.02, so the value is set to exactly 0
            // instead.
            if (_bonusGameEndless.SpeedIncrePercent - 0.05f >= 0f)
            {
                _bonusGameEndless.SpeedIncrePercent -= 0.05f;
            }
            else
            {
                _bonusGameEndless.SpeedIncrePercent = 0f;
            }
            
            _valueOneLabel.text = _bonusGameEndless.SpeedIncrePercent.ToString();

        }

        // Enter is called whether or not a value changed, including when _bonusGameEndless is
        // null.
        _valueOneLButton.GetComponent<Button>().Enter();
    }

    public void OnValueOneR(Button sender)
    {
        if (null != _bonusGameEndless)
        { 
            // Upper clamp: from 0.98, a step would give 1.03, so the value is set to exactly 1.
            if (_bonusGameEndless.SpeedIncrePercent + 0.05f <= 1f)
            {
                _bonusGameEndless.SpeedIncrePercent += 0.05f;
            }
            else
            {
                _bonusGameEndless.SpeedIncrePercent = 1f;
            }
            
            _valueOneLabel.text = _bonusGameEndless.SpeedIncrePercent.ToString();
        }

        _valueOneRButton.GetComponent<Button>().Enter();
    }

    public void OnValueTwoL(Button sender)
    {
        if (null != _bonusGameEndless)
        {
            // This is the same clamped 0.05 decrease as for speed, applied to
            // LaunchTimeDecrePercent.
            if (_bonusGameEndless.LaunchTimeDecrePercent - 0.05f >= 0f)
            {
                _bonusGameEndless.LaunchTimeDecrePercent -= 0.05f;
            }
            else
            {
                _bonusGameEndless.LaunchTimeDecrePercent = 0f;
            }
            

            _valueTwoLabel.text = _bonusGameEndless.LaunchTimeDecrePercent.ToString();
        }

        _valueTwoLButton.GetComponent<Button>().Enter();
    }

    public void OnValueTwoR(Button sender)
    {
        if (null != _bonusGameEndless)
        {
            // This is the same clamped 0.05 increase as for speed, applied to
            // LaunchTimeDecrePercent.
            if (_bonusGameEndless.LaunchTimeDecrePercent + 0.05f <= 1f)
            {
                _bonusGameEndless.LaunchTimeDecrePercent += 0.05f;
            }
            else
            {
                _bonusGameEndless.LaunchTimeDecrePercent = 1f;
            }
            _valueTwoLabel.text = _bonusGameEndless.LaunchTimeDecrePercent.ToString();
        }

        _valueTwoRButton.GetComponent<Button>().Enter();
    }

    


   
}
