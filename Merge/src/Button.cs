/*
 * Turns pointer events into a sprite-swapping, press-scaling UI button. OnPress scales the tween
 * target to a fraction of its starting scale and back. OnDrag flags a drag once accumulated
 * movement passes a screen-fraction threshold, and OnClick calls ButtonClicked unless a drag is
 * flagged. ButtonClicked marks the button activated, locks interaction, sends _messageName up the
 * hierarchy with the button as argument and plays a click sound. Update picks the sprite each
 * frame from these flags.
 */
using UnityEngine;

//Simple button that has 4 states - "normal", "active", "pressed", and "disabled." 
public class Button : MonoBehaviour
{
    public bool _enabled = true;
    public UISprite _target;
    public string _disabledSprite;
    public string _normalSprite;
    public string _activatedSprite;
    public string _messageName;
    public string _messageData;
    /// <summary>
    /// Cleared by ButtonClicked and Exit; Reset and ResetPressed set it again only while not
    /// exited. OnPress and ButtonClicked ignore input while it is false.
    /// </summary>
    public bool _interactionEnabled;
    protected bool _isPressed;
    protected bool _isActivated;
    protected bool _isHovered;
    protected bool _isDragged;
	public float _pressedTweenPercentage = 0.95f;
    //Uibutton effect duration
	public float _tweenDuration = .1f;
    //Update the thresshold to disable button activity
	private float _dragThreshold = .04f;
    private Vector2 _dragAmount = Vector2.zero;
	private Transform _tweenTarget;
	private Vector3 _originalScale;
    /// <summary>
    /// Starts true, so Reset and ResetPressed leave _interactionEnabled untouched until Enter has
    /// been called.
    /// </summary>
    private bool _exited = true;

    //Button click sound
    public string _buttonClickName = "ButtonClick";
    protected string _defaultButtonClick = "ButtonClick";

	void Start()
	{
		if (_tweenTarget == null)
		{
			_tweenTarget = transform;
		}
		
		// Captured once; every press, release and drag tween scales relative to this value, and
		// OnDisable restores it.
		_originalScale = _tweenTarget.localScale;
    }
	
	void OnDisable()
	{
		if (_tweenTarget != null)
		{
			TweenScale tween = _tweenTarget.GetComponent<TweenScale>();
			
			if (tween != null)
			{
				// Snaps the scale back and stops the tween, so a button disabled mid-press does
				// not stay shrunk.
				tween.scale = _originalScale;
				tween.enabled = false;
			}
		}
	}
	
	//Public Functions
	public virtual void Enter()
	{
        _exited = false;
        Reset();
	}
	
	//Sets isPressed and isActivated flags of the button to false
	public void Reset()
	{
		_isPressed = false;
		_isActivated = false;

        if (!_exited)
        {
		    this._interactionEnabled = true;
        }
	}
	
    public void ResetPressed()
    {
        _isPressed = false;
        
        if (!_exited)
        {
            this._interactionEnabled = true;
        }
    }
    
    //Sets isActivated flag of the button to false
    public void Deactivate(Button activated)
    {
        if(activated != this)
            _isActivated = false;
    }

    public void Exit()
    {
        _exited = true;
        _interactionEnabled = false;
    }

	//Sets isPressed flag of the button based on the parameter - true = button is pressed, false = button is not pressed
	public void OnPress(bool isPressed)
	{
        if (this._interactionEnabled && this._enabled)
        {
            _isPressed = isPressed;

            if (isPressed)
            {
                TweenScale.Begin(_tweenTarget.gameObject, _tweenDuration, _originalScale * _pressedTweenPercentage).method = UITweener.Method.EaseInOut;
            }
            else if (!_isDragged)
            {
                TweenScale.Begin(_tweenTarget.gameObject, _tweenDuration, _originalScale).method = UITweener.Method.EaseInOut;
            }

            // Each press or release clears the drag state, so the next gesture accumulates drag
            // from zero.
            _isDragged = false;
            _dragAmount = Vector2.zero;
        }
	}

	//Occurs when the button is clicked
	public void OnClick()
	{
		if(!_isDragged)
		{
	    	ButtonClicked();
		}
	}
	
	//Sets isHovered value of the button
	public void OnHover(bool isHovered)
	{
		_isHovered = isHovered;
	}

	public void OnDrag(Vector2 delta)
	{
        UIDragPanelContents contents = GetComponent<UIDragPanelContents>();
        
        if (contents != null)
        {
            if (!_isDragged)
            {
                _dragAmount += delta;

                // Only axes along which the panel scrolls (positive scale component) count. The
                // delta is divided by screen size, so the threshold does not depend on resolution.
                if (contents.draggablePanel.scale.x > 0.0f &&
                    Mathf.Abs(_dragAmount.x / Screen.width) >= _dragThreshold)
                {
                    _isDragged = true;
                    TweenScale.Begin(_tweenTarget.gameObject, _tweenDuration, _originalScale).method = UITweener.Method.EaseInOut;
                }

                if (contents.draggablePanel.scale.y > 0.0f &&
                    Mathf.Abs(_dragAmount.y / Screen.height) >= _dragThreshold)
                {
                    _isDragged = true;
                    TweenScale.Begin(_tweenTarget.gameObject, _tweenDuration, _originalScale).method = UITweener.Method.EaseInOut;
                }
            }
        }
	}

    public virtual void ButtonClicked()
    {
        if (this._interactionEnabled && this._enabled)
        {
            _isActivated = true;

            // Locks the button after one click until Reset, ResetPressed or Enter re-enables it.
            this._interactionEnabled = false;

            this.SendMessageUpwards(_messageName, this);

            AudioManager.Instance.PlaySound(this._buttonClickName == string.Empty ? _defaultButtonClick : this._buttonClickName);
        }
    }

	public virtual void Update()
	{
        // Priority: disabled sprite (only when one is named), then activated, then pressed without
        // drag, else normal.
        if (!_enabled && _disabledSprite != string.Empty)
        {
            SetSprite(_disabledSprite);
        }
        else if (_isActivated)
        {
            SetSprite(_activatedSprite);
        }
        else if (_isPressed && !_isDragged)
        {
            SetSprite(_activatedSprite);
        }
        else
        {
            SetSprite(_normalSprite);
        }
	}

    //Updates the sprite based on the flags setting on the button
	protected virtual void SetSprite(string spriteName)
	{
		// Assigns only on change, so the sprite is not rewritten every frame.
		if(_target.spriteName != spriteName)
		{ 
        	_target.spriteName = spriteName;
		}
	}
}
