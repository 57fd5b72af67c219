/*
 * A horizontally sliding carousel button. Each slide command moves it exactly one button width,
 * after which it snaps to the width grid and wraps to the far side when it goes past the ninth
 * slot. It accepts clicks only while it sits at the centre slot. BonusMenu sets _slideState on all
 * of its buttons at once. Each button's Update then moves it until the distance travelled since
 * the last snap exceeds one width, and then stops it.
 */
using UnityEngine;

public class BonusButton : Button
{
    public enum SlideState
    {
        Left,
        Right,
        Stationary
    }
    public SlideState _slideState;
    public BonusID _bonusID;
    /// <summary>
    /// Speed in local units per second. At 3000 with a 640 width, one slide takes a little over 0.2
    /// s of frames.
    /// </summary>
    private float _slideSpeed = 3000f;
    private int _maxOneSideButtons = 9;

    /// This value should represent the width of the BonusButton in local space.
    public float _buttonWidth = 640f; 

    /// <summary>
    /// Distance moved since the last snap. It is reset to zero on every snap, so each slide travels
    /// just over one width before stopping.
    /// </summary>
    private float _deltaX;

    public int _curLocation;


    public override void Enter()
    {
        _isPressed = false;

        _isActivated = false;

        _slideState = SlideState.Stationary;
    }

    public override void ButtonClicked()
    {
        if (_interactionEnabled && _enabled && !_isActivated)
        {
            _isActivated = true;
            SendMessageUpwards(_messageName, this );

            return;
        }
    }

    public override void Update()
    {
        base.Update();
        Vector3 posOffsetFrame = Vector3.zero;

        switch (_slideState)
        {
            case SlideState.Left:
                posOffsetFrame = new Vector3(-_slideSpeed*Time.deltaTime, 0, 0);
                break;

            case SlideState.Right:
                posOffsetFrame = new Vector3(_slideSpeed * Time.deltaTime , 0, 0);
                break;

            case SlideState.Stationary:
                break;
        }

        transform.localPosition += posOffsetFrame;
        _deltaX += posOffsetFrame.x;
 
        // check to see if the cur location updated after all previous modifications
        int localButtonPos = Mathf.RoundToInt(Mathf.Abs(transform.localPosition.x) / _buttonWidth);
        
        // Snap example: if _deltaX reaches 660, RoundToInt(660 / 640) is 1, so 20 is taken off x.
        // A button that started on the grid then ends exactly one width from its start.
        if (Mathf.Abs(_deltaX) > _buttonWidth)
        {
            // set to the closest number in denominations of the buttonWidth
            transform.localPosition = new Vector3( transform.localPosition.x - (_deltaX - Mathf.RoundToInt( _deltaX / _buttonWidth) * _buttonWidth) , 0, 0);
            _deltaX = 0;
            _slideState = SlideState.Stationary;

            localButtonPos = Mathf.RoundToInt(Mathf.Abs(transform.localPosition.x) / _buttonWidth);
            
            // Wrap example: at x = 6400 (10 widths), localButtonPos is 10 and the new x is (18 -
            // 10) * 640 * -1 = -5120, eight widths on the other side.
            if (localButtonPos > _maxOneSideButtons)
            {
                transform.localPosition = new Vector3( (2 *_maxOneSideButtons- localButtonPos)*_buttonWidth* -Mathf.Sign(transform.localPosition.x) , 0, 0 );                
            }        
        }

        // localButtonPos is positive now because I took the absolute value of it. 
        if (localButtonPos == 0 && !_interactionEnabled)
        {
            // This is checked every frame, not only after a snap, so a button loses interaction as
            // soon as its rounded slot leaves zero and regains it only on reaching the centre.
            _interactionEnabled = true;           
        }
        else if (localButtonPos != 0 && _interactionEnabled)
        {            
            _interactionEnabled = false;
        }

    }

}
