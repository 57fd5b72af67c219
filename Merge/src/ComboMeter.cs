/*
 * Plays a "slam" animation on the combo label each time the combo rises. IncrementCombo resets the
 * timers, hides the combo sprite, restarts the particle effect and puts the label far back and
 * enlarged. Update then shows the sprite as the particles finish and, after a short delay, lerps
 * the label back to the position and scale recorded by SetupDefaultData. SetupFinished must be
 * called first, or increases only update the text.
 */
using UnityEngine;

public class ComboMeter : MonoBehaviour
{
	[SerializeField]
	private UILabel _comboLabel;
	[SerializeField]
	private GameObject _comboSprite;
	[SerializeField]
	private ParticleSystem _comboAnimation;
	[SerializeField]
	private float _transitionTime = 1.0f;
	/// <summary>
	/// The label starts the slam at ten times its original scale.
	/// </summary>
	private float _comboScaler = 10;
	/// <summary>
	/// The label starts the slam 1000 units back along local z.
	/// </summary>
	private Vector3 _comboPositionOffset = new Vector3( 0, 0, 1000 );
	private Vector3 _comboLabelOriginalScale;
	private Vector3 _comboLabelOriginalLocalPosition;
	private Vector3 _comboLabelOriginalPosition;
	private int _currentCombo = 1;
	private float _transitionDeltaTime;
	private float _animationPlayTime;
	private float _comboSlamDelay = 0.5f; //How much to delay the slam after the particle effect happens
	private float _comboSlamDelayDelta;
	private float _particleAnimDelta;
	private bool _playComboAnim;
	private bool _exernalSetupFinished;
	private bool _setupFinished;

	// Use this for initialization
	void Start ()
	{
		SetupDefaultData();
	}
	
	void SetupDefaultData()
	{
		// The guard lets GetLabelOriginalPosition run before Start while recording the untouched
		// transform only once; recording it later, mid-slam, would store the displaced values.
		if ( !_setupFinished )
		{
			_comboLabelOriginalScale = _comboLabel.transform.localScale;
			_comboLabelOriginalLocalPosition = _comboLabel.transform.localPosition;
			_comboLabelOriginalPosition = _comboLabel.transform.position;
			_setupFinished = true;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		if ( _playComboAnim )
		{
			_particleAnimDelta += Time.deltaTime;
			// The sprite reappears 0.05 s before the particle lifetime ends, or at once if the
			// particles have already stopped.
			if ( _particleAnimDelta >= ( _comboAnimation.startLifetime - 0.05f ) || !_comboAnimation.isPlaying )
			{
				if ( !_comboSprite.activeSelf )
				{
					Utils.SetActive( _comboSprite, true);
				}
			}
			_comboSlamDelayDelta += Time.deltaTime;
			/* Start Playing Combo Animation */
			if ( _comboSlamDelayDelta >= _comboSlamDelay )
			{
				_animationPlayTime += Time.deltaTime;
				// The lerp factor is read before it advances, so the first animated frame still
				// shows the start pose.
				_comboLabel.transform.localPosition = Vector3.Lerp ( _comboLabelOriginalLocalPosition - _comboPositionOffset, _comboLabelOriginalLocalPosition, _transitionDeltaTime );
				_comboLabel.transform.localScale = Vector3.Lerp ( _comboLabelOriginalScale * _comboScaler, _comboLabelOriginalScale, _transitionDeltaTime );
				// The factor moves four times faster than _transitionTime. With a 1 s transition
				// it reaches 1 after 0.25 s, and Lerp clamps it, so the label then rests at its
				// original pose until _animationPlayTime hits 1 s.
				_transitionDeltaTime += Time.deltaTime / ( _transitionTime * 0.25f );
				
				if ( _animationPlayTime >= _transitionTime )
				{
					_playComboAnim = false;
				}
			}
		}
	}
	
	public void IncrementCombo ( int newCombo )
	{
		/* Setup the transition */
		if ( newCombo > _currentCombo && _exernalSetupFinished )
		{
			Utils.SetActive( _comboSprite, false);
			_playComboAnim = true;
			// Stop and Clear before Play restart the particles from empty, even while a previous
			// burst is still playing.
			_comboAnimation.Stop();
			_comboAnimation.Clear();
			_comboAnimation.Play();
			_comboLabel.transform.localPosition = _comboLabelOriginalLocalPosition - _comboPositionOffset;
			_comboLabel.transform.localScale = _comboLabelOriginalScale * _comboScaler;
			_transitionDeltaTime = 0;
			_animationPlayTime = 0;
			_comboSlamDelayDelta = 0;
			_particleAnimDelta = 0;
		}
		_currentCombo = newCombo;
		// For example, a combo of 3 shows "x3".
		_comboLabel.text = "x" + _currentCombo.ToString();
	}

	/* Indicates that level setup is finished so the combo animation can play */
	public void SetupFinished()
	{
		_exernalSetupFinished = true;
	}

	public void SetLabelColor( Color color )
	{
		_comboLabel.color = color;
	}

	public Vector3 GetLabelOriginalPosition()
	{
		SetupDefaultData();
		// A world position, unlike the local position the animation uses.
		return _comboLabelOriginalPosition;
	}
}
