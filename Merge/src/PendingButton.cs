using UnityEngine;

/// <summary>
/// Pending button.
/// </summary>
public class PendingButton
{
    #region Constants

    private const float _kStateLength = 1.0f;

    #endregion

    #region Private members

    private float _timer = 0;
    private string _baseButtonText = string.Empty;
    private _ElipsesState _elipsesState = _ElipsesState.Zero;

    #endregion

    #region Accessors

    /// <summary>
    /// Gets the button.
    /// </summary>
    /// <value>
    /// The button.
    /// </value>
    public Button Button { get; private set; }

    #endregion

    #region Public methods

    /// <summary>
    /// Initializes a new instance of the <see cref="PendingButton"/> class.
    /// </summary>
    /// <param name='button'>
    /// Button.
    /// </param>
    public PendingButton(Button button, string baseButtonText)
    {
        Button = button;
        _baseButtonText = baseButtonText;
        _SetButtonText();
    }

    /// <summary>
    /// Update the specified deltaTime.
    /// </summary>
    /// <param name='deltaTime'>
    /// Delta time.
    /// </param>
    public void Update(float deltaTime)
    {
        _timer += deltaTime;

        // The timer resets to zero rather than subtracting the state length, so any overshoot is
        // dropped and a stalled frame still advances only one dot.
        if (_timer >= _kStateLength)
        {
            _timer = 0;

            // go to the next state.
            if ((int)++_elipsesState >= Enum<_ElipsesState>.GetValuesCount())
            {
                // Wraps after Three, so the text cycles through zero, one, two and three dots, one
                // step per second.
                _elipsesState = _ElipsesState.Zero;
            }

            _SetButtonText();
        }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Sets the text of the button.
    /// </summary>
    private void _SetButtonText()
    {
        UILabel uiLabel = Button.GetComponentInChildren<UILabel>();

        if (uiLabel != null)
        {
            // The dots are added before truncation, so a long base text can lose its dots to the
            // ellipsis cut.
            uiLabel.text = Utils.StringEllipsisTruncate(_baseButtonText + _ResolveElipses(), Utils.NAMELENGTHBEFOREELLIPSIS);
            LabelFit labelFit = uiLabel.GetComponent<LabelFit>();
            if (labelFit != null)
            {
                labelFit.UpdateSize();
            }
        }
    }

    /// <summary>
    /// Resolves the elipses.
    /// </summary>
    /// <returns>
    /// The elipses.
    /// </returns>
    private string _ResolveElipses()
    {
        // The enum value is the dot count, e.g. Two gives "..", so the members must stay in order
        // starting at zero.
        return new string('.', (int)_elipsesState);
    }

    #endregion

    #region Private enums

    private enum _ElipsesState
    {
        Zero,
        One,
        Two,
        Three
    };

    #endregion
}
