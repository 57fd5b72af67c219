/*
 * Fills a results screen's labels from one round's figures and then hands control to a
 * StateManager state that plays the screen. Callers pass the figures to UpdateText, which stores
 * the tally totals, sets the display flags and formats each label. Display then enables the camera
 * and starts either the double-perfect state or the final-start state. Several labels use their
 * own current text as a format template, so some templates are captured before being overwritten
 * and kept in the Tally string properties.
 */
using UnityEngine;

[RequireComponent(typeof(StateManager))]
public class ScoreScreen : MonoBehaviour
{
    //-------------------------------------------------------------------------
    // Public Members
    //-------------------------------------------------------------------------
    public TextAnimator _accuracyText;
    public TextAnimator _headerText;
    public TextAnimator _ofText;
    public TextAnimator _scoreHeaderText;
    public TextAnimator _hitsShotsText;
    public TextAnimator _initialScoreText;
    public TextAnimator _finalScoreText;
    public TextAnimator _bonusScoreText;
    public TextAnimator _targetsHitText;
    public TextAnimator _targetsTotalText;
    public TextAnimator _timeBonusText;
    public ActiveText _doubleText;
    public ActiveText _perfectText;
    public TextAnimator _numSecsLeftText;
    public TextAnimator _numBonusPointsText;
    public TextAnimator _extraBonusText;
    public UISprite _extraBonusTexture;
    
    public float _tallyTimeTotal;

    public string _bronzeString;
    public string _silverString;
    public string _goldString;
    public string _perfectString;

    public Camera _camera;

    /// <summary>
    /// Only SetDisplayStateConditions sets these, and it only ever sets them to true; nothing in
    /// this class sets them back to false.
    /// </summary>
    public bool _displayDoublePerfect;
    public bool _displayTimeBonus;
    public bool _displayExtraBonus;

    public AudioManager.AudioProperties _doublePerfectVO;
    
    //-------------------------------------------------------------------------
    // Private/Protected Members
    //-------------------------------------------------------------------------
    StateManager _stateManager;
    
    //-------------------------------------------------------------------------
    // Public Properties
    //-------------------------------------------------------------------------
    public int TallyNoBonusValue { get; private set; }
    public int TallyBonusValue { get; private set; }
    public int TallyNoExtraBonusValue { get; private set; }
    public int TallyExtraBonusValue { get; private set; }
    public int TallyTotalBonusValue { get; private set; }
    public int ExtraBonusHit { get; private set; }
    /// <summary>
    /// Unformatted template text read from the labels before SetUILabelsTexts overwrites them, so
    /// these still hold their placeholders.
    /// </summary>
    public string TallyScoreString { get; private set; }
    public string TallyBonusString { get; private set; }
    public string TallyExtraBonusString { get; private set; }
    /// <summary>
    /// Set from UpdateText. Display overrides it with Rank.DoublePerfect when the double-perfect
    /// flag is on.
    /// </summary>
    public Rank Ranking { get; private set; }

    //-------------------------------------------------------------------------
    // Unity Methods
    //-------------------------------------------------------------------------
    void Start()
    {
		// The extra bonus image starts hidden, and no code in this class turns it back on.
		Utils.SetActive(_extraBonusTexture.gameObject, false);
        // Display may already have run InitialSetup. Skipping it here stops the camera that
        // Display enabled from being switched off again.
        if (_stateManager == null)
        {
            InitialSetup();
        }
    }

    /// <summary>
    /// Caches the required StateManager and hides the screen by disabling its camera until Display
    /// is called.
    /// </summary>
    void InitialSetup()
    {
        _stateManager = GetComponent<StateManager>();
        _camera.enabled = false;
    }

    //-------------------------------------------------------------------------
    // Public Methods
    //-------------------------------------------------------------------------
    public void UpdateText(int hits, int total, int initialScore, int bonusScore, int acc, int shots, Rank rank, int numSecsLeft, string name, bool hasExtraBonus, int numExtraBonus, int extraBonusScore)
    {
        Ranking = rank;
        
        // Order matters here. The tally values and captured templates must exist before the labels
        // are formatted, and ExtraBonusHit must be set before SetDisplayStateConditions checks it.
        SetInitialTextValues(initialScore, bonusScore, numExtraBonus, extraBonusScore);
        SetDisplayStateConditions(hits, total, acc, numSecsLeft, hasExtraBonus);
        SetUILabelsTexts(hits, total, initialScore, bonusScore, acc, shots,
                         numSecsLeft, name, numExtraBonus, extraBonusScore, rank);
    }

    /// <summary>
    /// Fallback for when there is no round result to show. The counts become dashes, and the
    /// initial score label is replaced outright by displayString rather than formatted.
    /// </summary>
    public void UpdateText(string displayString)
    {
        _targetsHitText.GetComponent<UILabel>().text    = "-";
        _targetsTotalText.GetComponent<UILabel>().text  = "-";
        _accuracyText.GetComponent<UILabel>().text      = "-";
        _hitsShotsText.GetComponent<UILabel>().text     = "-";
        _initialScoreText.GetComponent<UILabel>().text  = displayString;
    }

    void SetInitialTextValues(int initialScore, int bonusScore, int numExtraBonus, int extraBonusScore)
    {
        TallyNoBonusValue      = initialScore;
        TallyBonusValue        = bonusScore;
        // Example: initialScore 1200, bonusScore 300 and extraBonusScore 50 give
        // TallyNoExtraBonusValue 1500 and TallyTotalBonusValue 1550.
        TallyNoExtraBonusValue = initialScore + bonusScore;
        TallyExtraBonusValue   = extraBonusScore;
        TallyTotalBonusValue   = initialScore + bonusScore + extraBonusScore;
        ExtraBonusHit          = numExtraBonus;
        // Templates are read here, before SetUILabelsTexts replaces the label text.
        SetInitialTextStrings();
    }

    void SetInitialTextStrings()
    {
        TallyScoreString      = _initialScoreText.GetComponent<UILabel>().text;
        TallyBonusString      = _numBonusPointsText.GetComponent<UILabel>().text;
        TallyExtraBonusString = _extraBonusText.GetComponent<UILabel>().text;
    }

    void SetDisplayStateConditions(int hits, int total, int acc, int numSecsLeft, bool hasExtraBonus)
    {
        // Double perfect needs an accuracy of 100 and every target hit, for example acc 100 with
        // hits 10 of total 10. It is never set while BonusInfinitePlay is on.
        if (acc == 100 && hits == total && GameStatus.Instance.BonusInfinitePlay == false)
        {
            _displayDoublePerfect = true;
        }

        if (numSecsLeft > 0)
        {
            _displayTimeBonus = true;
        }

        // ExtraBonusHit is the numExtraBonus value that SetInitialTextValues stored just before
        // this call.
        if (hasExtraBonus && ExtraBonusHit > 0)
        {
            _displayExtraBonus = true;
        }
    }

    void SetUILabelsTexts(int hits, int total, int initialScore, int bonusScore, int acc, int shots, int numSecsLeft, string name, int numExtraBonus, int extraBonusScore, Rank rank)
    {
        Ranking = rank;

        // Each of these calls formats a label using its own current text as the template, so that
        // label's placeholders are gone after the first call.
        UpdateUILabelText(_targetsHitText, _targetsHitText, hits);
        UpdateUILabelText(_targetsTotalText, _targetsTotalText, total);
        UpdateUILabelText(_finalScoreText, _finalScoreText, TallyTotalBonusValue);

        UpdateUILabelText(_bonusScoreText, _bonusScoreText, initialScore);
        // These two are formatted from the captured templates rather than from the current label
        // text.
        UpdateUILabelText(_initialScoreText, TallyScoreString, initialScore);
        UpdateUILabelText(_numBonusPointsText, TallyBonusString, bonusScore);
        // The extra bonus template takes the count as {0} and the score as {1}.
        UpdateUILabelText(_extraBonusText, _extraBonusText, numExtraBonus, extraBonusScore);

        // Only {0} is filled here. Passing the literal "{1}" writes that placeholder back into the
        // format, so it survives for the rebuild in UpdateLanguageText.
        _numSecsLeftText.GetComponent<SetLanguageUILabel>()._format = string.Format(_numSecsLeftText.GetComponent<SetLanguageUILabel>()._format, new object[] { numSecsLeft.ToString(), "{1}" });
        _numSecsLeftText.GetComponent<SetLanguageUILabel>().UpdateLanguageText();
        
        // Same technique: {0} and {1} get hits and shots, while {2} and {3} are kept for the
        // language update.
        _hitsShotsText.GetComponent<SetLanguageUILabel>()._format = string.Format(_hitsShotsText.GetComponent<SetLanguageUILabel>()._format, new object[] { hits.ToString(), shots.ToString(), "{2}", "{3}" });
        _hitsShotsText.GetComponent<SetLanguageUILabel>().UpdateLanguageText();

        // The player name goes into the header's second key before its text is rebuilt.
        _headerText.GetComponent<SetLanguageUILabel>()._keys[1] = name;
        _headerText.GetComponent<SetLanguageUILabel>().UpdateLanguageText();
        
        // Slot {3} is a " - " separator that is left empty for Rank.None, so an unranked result shows
        // no dangling dash; {4} takes the rank colour.
        _accuracyText.GetComponent<SetLanguageUILabel>()._format = string.Format(_accuracyText.GetComponent<SetLanguageUILabel>()._format, new object[] { acc.ToString(), "{1}", "{2}", rank == Rank.None ? string.Empty : " - ", NameLookup.GetRankColor(rank) });
        // The rank name fills the third key. In the format above, {1} and {2} were kept as
        // placeholders for this language update.
        _accuracyText.GetComponent<SetLanguageUILabel>()._keys[2] = NameLookup.GetRank(rank);
        _accuracyText.GetComponent<SetLanguageUILabel>().UpdateLanguageText();
    }

    /// <summary>
    /// Every overload formats a template with the values and writes the result to outText. When
    /// outText and inText are the same label, the template is overwritten in place.
    /// </summary>
    void UpdateUILabelText(TextAnimator outText, TextAnimator inText, string str)
    {
        outText.GetComponent<UILabel>().text = string.Format(inText.GetComponent<UILabel>().text, new object[] { str });
    }

    void UpdateUILabelText(TextAnimator outText, string inStr, int val)
    {
        outText.GetComponent<UILabel>().text = string.Format(inStr, new object[] { val });
    }

    void UpdateUILabelText(TextAnimator outText, TextAnimator inText, int val)
    {
        outText.GetComponent<UILabel>().text = string.Format(inText.GetComponent<UILabel>().text, new object[] { val });        
    }

    void UpdateUILabelText(TextAnimator outText, TextAnimator inText, int val1, int val2)
    {
        outText.GetComponent<UILabel>().text = string.Format(inText.GetComponent<UILabel>().text, new object[] { val1, val2 });        
    }

    void UpdateUILabelText(TextAnimator outText, TextAnimator inText, int val, string str)
    {
        outText.GetComponent<UILabel>().text = string.Format(inText.GetComponent<UILabel>().text, new object[] { val, str });
    }
    
    /// <summary>
    /// Display can run before Start, so it does the lazy setup itself.
    /// </summary>
    public void Display()
    {
        if (_stateManager == null)
        {
            InitialSetup();
        }

        _camera.enabled = true;
        
        // A double-perfect result overrides the passed rank and starts its own state; otherwise
        // the final-start state runs.
        if (_displayDoublePerfect == true)
        {
            Ranking = Rank.DoublePerfect;
            _stateManager.StartState<ScoreScreenDoublePerfectState>();
        }
        else
        {
            _stateManager.StartState<ScoreScreenFinalStartState>();
        }
    }
}
