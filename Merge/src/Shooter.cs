/*
 * Drives the player's gun. A loaded shoot press spawns a bullet along a camera ray and shows a
 * burst sprite. Unless the NoReload power-up is active in a hunt, the press also empties the gun
 * and reveals the reload controls after _reloadDelay through Invoke; releasing reload refills it.
 * Shots and reloads are logged to the replay outside async replay. A live-bullet count, kept by
 * BulletCreated and BulletDestroyed, turns the hunt's animal colliders on for the first bullet and
 * off after the last, and every combo change is pushed to the combo meter.
 */
using UnityEngine;

public class Shooter : MonoBehaviour 
{
	public delegate void OnShotFiredDelegate();

	[SerializeField] AudioManager.AudioProperties	_gunshotAudio;
	[SerializeField] AudioManager.AudioProperties	_reloadRemindAudio;
	[SerializeField] AudioManager.AudioProperties _emptyGunAudio;
	[SerializeField] AudioManager.AudioProperties	_reloadAudio;
	[SerializeField] Bullet							_bulletPrefab;
	[SerializeField] Transform						_reloadButton;
	[SerializeField] Transform						_gunLeft;
	[SerializeField] Transform						_gunRight;
	[SerializeField] Transform						_shootButton;
	/// <summary>
	/// Seconds between a shot and the reload controls appearing; the pending call is cancelled when
	/// shooting is disabled.
	/// </summary>
	[SerializeField] float							_reloadDelay;
	[SerializeField] HuntState						_huntState;
	[SerializeField] BonusGameState					_bonusGamestate;
	[SerializeField] Transform						_shotBurst;
	[SerializeField] ComboMeter						_comboMeter;
	public GameObject _noReloadX;
	/// <summary>
	/// Countdown for how long the reload controls stay visible under NoReload: SetShootingEnabled
	/// restarts it at _showNoReloadTime and Update hides the controls once it reaches zero.
	/// </summary>
	private float _noReloadDeltaTime = 0;
	public float _showNoReloadTime = 3f;

	private OnShotFiredDelegate _onShotFiredDelegate;

	public GameObject _messageTarget;
	public PowerUpImageChooser _powerUpImageChooser;

	private bool _loaded = true;
	public bool Loaded { get { return this._loaded; } set { this._loaded = value; } }

	/// <summary>
	/// Dry presses since the last shot or reminder; the press after two dry clicks plays the
	/// reminder and resets it.
	/// </summary>
	private int _reloadClicks = 0;

	private bool _shootingEnabled = false;

	private int _combo = 1;
	/// <summary>
	/// After a reload reminder the guns stay shown pressed for this many seconds, while Update
	/// counts _flashTime up to it.
	/// </summary>
	private float _timeToFlash = .5f;
	private bool _flashing = false;
	private float _flashTime;

	/// <summary>
	/// Starting combo when the MultiplierBonus power-up is active in a hunt.
	/// </summary>
	private int _powerUpMultiplierBegin = 3;

	/// <summary>
	/// The setter forwards every assignment to the combo meter, so resets and the floor applied in
	/// IncrementCombo reach it too.
	/// </summary>
	public int Combo { 
		get { return _combo; }
		set {
			_combo = value;
			ComboMeter localComboMeter = _comboMeter;
			if(localComboMeter != null) {
				localComboMeter.IncrementCombo(_combo);
			}
		}
	}

	/// <summary>
	/// Bullets spawned but not yet reported destroyed; BulletDestroyed keeps it from going below
	/// zero.
	/// </summary>
	private int _activeBullets = 0;

	void Start() 
	{
		// Shooting starts disabled, which also hides the shoot and reload controls until something
		// enables it.
		SetShootingEnabled(false);

		ResetCombo();
		
		if(GameStatus.Instance.Player.IsUsingPowerUps && _powerUpImageChooser != null) {
			PowerUpImageMover localPowerUpImageMover = _powerUpImageChooser.GetComponentInChildren<PowerUpImageMover>();
			if(localPowerUpImageMover != null) {
				Vector3 powerUpImageMoverEndPosition = localPowerUpImageMover.transform.localPosition;
				// The mover starts from the negated x and y of the chooser's local position,
				// keeping the mover's own z: a chooser at (100, -50) gives a start of (-100, 50).
				Vector3 powerUpImageMoverStartPosition = new Vector3(_powerUpImageChooser.transform.localPosition.x * -1, _powerUpImageChooser.transform.localPosition.y * -1, powerUpImageMoverEndPosition.z);
				localPowerUpImageMover.Begin(powerUpImageMoverStartPosition, powerUpImageMoverEndPosition);
			}
		}
		
		if(_powerUpImageChooser != null) {
			_powerUpImageChooser.SetupPowerUp();
		}

		if(_comboMeter != null) {
			_comboMeter.SetupFinished();
		}
	}

	void OnDisable() {
		SetShootingEnabled(false);
	}
	
	void Update() {
		
		// Under NoReload in a hunt the reload controls are only a brief notice; once the countdown
		// runs out they are hidden each frame.
		if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload) && _huntState != null) {

			_noReloadDeltaTime -= Time.deltaTime;

			if(_noReloadDeltaTime <= 0) {
				SetReloadButtonActive(false);
			}
		}

		// Ends the reminder flash after _timeToFlash by releasing both guns' pressed look.
		if( _flashing == true ) {
			_flashTime += Time.deltaTime;
			if(_flashTime >= _timeToFlash) {
				_flashing = false;
				_gunLeft.SendMessage( "OnPress", false, SendMessageOptions.DontRequireReceiver );
				_gunRight.SendMessage( "OnPress", false, SendMessageOptions.DontRequireReceiver );
			}
		}
	}

	public bool IsShootingEnabled()
	{
		return _shootingEnabled;
	}

	public void SetShootingEnabled( bool enabled )
	{
		_shootingEnabled = enabled;
		SetShootButtonActive( enabled );
		// Without NoReload in a hunt the reload controls follow the ammo state; with it they show
		// whenever shooting is enabled, and the countdown restarts.
		if(!GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload) || _huntState == null) {
			SetReloadButtonActive(!_loaded);
		} else {
			SetReloadButtonActive(enabled);
			_noReloadDeltaTime = _showNoReloadTime;
		}

		if ( !enabled )
		{
			// CancelInvoke drops any pending SetReloadButtonActiveTrue so the reload controls
			// cannot reappear after shooting stops; they are then hidden even if the gun is empty.
			CancelInvoke();
			SetReloadButtonActive(false);
		}
	}

	public void SetOnShotFiredDelegate(OnShotFiredDelegate onShotFiredDelegate)
	{
		_onShotFiredDelegate = onShotFiredDelegate;
	}

	public void OnShootButtonPress()
	{
		if( _loaded ) 
		{
			AudioManager.Instance.PlaySound(_gunshotAudio);
		
			Bullet newBullet = Instantiate(_bulletPrefab) as Bullet;

			newBullet._shooter = this;
			// LastPressPosition is read with .Value, so a press position must exist whenever this
			// runs.
			newBullet.SetRay(Camera.mainCamera.ScreenPointToRay(InputHandler.LastPressPosition().Value));
			
			Vector3 press = InputHandler.LastPressPosition().Value;
			// The press is mapped into a virtual screen 1080 units high whose width keeps the
			// aspect ratio, with y flipped to count from the top. On 1920x1200 the width is 1728
			// and a press at (960, 300) becomes (864, 810).
			int height = 1080;
			int width = (int)((float)Screen.width / (float)Screen.height * 1080f);
			
			float x = press.x * width / Screen.width;
			float y = press.y * height / Screen.height;
			y = height - y;
			
			newBullet.SetScreenPosition(new Vector3(x, y, 0.0f));
			
			// Shots are recorded against the hunt's shoot timer only outside async replay, in a
			// hunt, and while IsAmpUpdating is false.
			if(GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay && _huntState != null && !_huntState.IsAmpUpdating()) 
			{
				GameStatus.Instance.Replay.AddShot(_huntState._shootTimer, InputHandler.LastPressPosition().Value);
			}
			// Counting the bullet here turns the animal colliders on before the shot-fired
			// delegate is called.
			BulletCreated();

			if( _onShotFiredDelegate != null ) 
			{
				_onShotFiredDelegate();
				if(_messageTarget) 
				{	
				}
			}

			// With NoReload in a hunt the gun stays loaded; otherwise it empties, the dry-click
			// count restarts and the reload controls appear after _reloadDelay.
			if(!GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload) || _huntState == null) {
				_loaded = false;
				_reloadClicks = 0;
				Invoke("SetReloadButtonActiveTrue", _reloadDelay );
			}
			
			Transform shotburst = Instantiate(_shotBurst) as Transform;

			shotburst.transform.parent = transform;
			Vector3 pressPos = InputHandler.LastPressPosition().Value;

			// The burst is placed relative to the screen centre in the same virtual units, without
			// the y flip used for the bullet: the 1920x1200 press at (960, 300) lands at (0,
			// -270).
			shotburst.transform.localPosition = new Vector3((pressPos.x / Screen.width - 0.5f) * width, (pressPos.y / Screen.height - 0.5f) * height, 0);
			shotburst.transform.localScale = Vector3.one;
		} 
		else 
		{
			// Dry presses cycle: the first two play the empty click, the third plays the reminder,
			// shows both guns pressed for the flash and restarts the count.
			if(_reloadClicks >= 2) 
			{
				AudioManager.Instance.PlaySound(_reloadRemindAudio);
				_reloadClicks = 0;
				_flashing = true;
				_flashTime = 0;
				_gunLeft.SendMessage( "OnPress", true, SendMessageOptions.DontRequireReceiver );
				_gunRight.SendMessage( "OnPress", true, SendMessageOptions.DontRequireReceiver );
			}
			else
			{
				AudioManager.Instance.PlaySound(_emptyGunAudio);
				_reloadClicks++;
			}
		}
	}

	/// <summary>
	/// Fires at a given screen position whether or not the gun is loaded and always empties it,
	/// ignoring NoReload. In async replay it plays the sound and burst but spawns no bullet and
	/// skips the delegate, and it records nothing to the replay.
	/// </summary>
	public void OnShootButtonPress(Vector3 position) 
	{
		AudioManager.Instance.PlaySound(_gunshotAudio);

		Vector3 press = position;
		int height = 1080;
		int width = (int)((float)Screen.width / (float)Screen.height * 1080f);
		
		float x = press.x * width / Screen.width;
		float y = press.y * height / Screen.height;
		y = height - y;
		
		if(GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay) 
		{
			Bullet newBullet = Instantiate(_bulletPrefab) as Bullet;
			newBullet._shooter = this;
			newBullet.SetRay(Camera.mainCamera.ScreenPointToRay(position));

			newBullet.SetScreenPosition(new Vector3(x, y, 0.0f));

			BulletCreated();
			
			if( _onShotFiredDelegate != null ) 
			{
				_onShotFiredDelegate();
			}
		}
		
		_loaded = false;
		_reloadClicks = 0;
		Invoke("SetReloadButtonActiveTrue", _reloadDelay);

		Transform shotburst = Instantiate(_shotBurst) as Transform;
		shotburst.transform.parent = transform;
		Vector3 pressPos = position;
		shotburst.transform.localPosition = new Vector3((pressPos.x / Screen.width - 0.5f) * width, (pressPos.y / Screen.height - 0.5f) * height, 0);
		shotburst.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Refills the gun, releases both guns' pressed look, hides the reload controls and logs the
	/// reload at the hunt's elapsed shoot time under the same conditions as a shot.
	/// </summary>
	public void OnReloadButtonRelease() 
	{
		AudioManager.Instance.PlaySound(_reloadAudio);
		_loaded = true;
		_gunLeft.SendMessage( "OnPress", false, SendMessageOptions.DontRequireReceiver );
		_gunRight.SendMessage( "OnPress", false, SendMessageOptions.DontRequireReceiver );
		SetReloadButtonActive(false);

		if(GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay && _huntState != null && !_huntState.IsAmpUpdating()) 
		{
			GameStatus.Instance.Replay.AddReload(GetTimeElapsed());
		}
	}

	public void OnReloadButtonPress() 
	{
		// Both guns show pressed while the reload button is held; OnReloadButtonRelease undoes it.
		_gunLeft.SendMessage( "OnPress", true, SendMessageOptions.DontRequireReceiver );
		_gunRight.SendMessage( "OnPress", true, SendMessageOptions.DontRequireReceiver);
	}

	public void BulletCreated() 
	{
		// Colliders switch on only on the 0 to 1 transition and not in async replay, so
		// overlapping bullets do not toggle them again.
		if(_huntState && _activeBullets == 0) {
			if(GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay) 
			{
				_huntState.SetTrekAnimalCollidersEnabled(true);
			}
		}
		_activeBullets++;
	}

	public void BulletDestroyed() 
	{	
		// Each bullet must report here once, paired with its BulletCreated; the count is clamped
		// at zero, and the colliders go off when it returns to zero outside async replay.
		--_activeBullets;
		if(_activeBullets < 0) {
			_activeBullets = 0;
			Debug.LogError("Num Active Bullets is below zero, this should never happen. A bullet is being destroyed more than once!!!!");
		}
		if(_huntState && _activeBullets == 0) {
			if(GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay) 
			{
				_huntState.SetTrekAnimalCollidersEnabled(false);
			}
		}
	}

	void SetShootButtonActive(bool active)
	{
		if( _shootButton) Utils.SetActive(_shootButton.gameObject, active);
	}

	void SetReloadButtonActive(bool active)
	{
		// The reload button, both guns and the no-reload marker are shown or hidden together.
		if( _reloadButton) {
			Utils.SetActive(_reloadButton.gameObject, active);

			// Under NoReload in a hunt the button is visible but its collider is disabled, so it
			// cannot be pressed.
			if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload) && _huntState != null) {
				Collider reloadButtonCollider = _reloadButton.GetComponent<Collider>();

				if(reloadButtonCollider != null) {
					reloadButtonCollider.enabled = false;
				}
			}
		}
		if( _gunLeft)     Utils.SetActive(_gunLeft.gameObject, active);
		if( _gunRight)    Utils.SetActive(_gunRight.gameObject, active);
		if( _noReloadX != null )
		{
			// The marker appears only under NoReload in a hunt; otherwise it stays hidden whatever
			// active is.
			if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoReload) && _huntState != null) {
				Utils.SetActive(_noReloadX, active);
			} else {
				Utils.SetActive(_noReloadX, false);
			}
		}
	}

	/// <summary>
	/// Parameterless target called by its string name through Invoke, so renaming it stops the
	/// delayed reveal.
	/// </summary>
	void SetReloadButtonActiveTrue()
	{
		SetReloadButtonActive(true);
	}

	public HuntState GetHuntState()
	{
		return _huntState;
	}

	public BonusGameState GetBonusGameState()
	{
		return _bonusGamestate;
	}

	public void ResetCombo()
	{
		// The combo restarts at 3 with MultiplierBonus in a hunt, otherwise at 1.
		if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.MultiplierBonus) && _huntState != null) {
			Combo = _powerUpMultiplierBegin;
		} else {
			Combo = 1;
		}
	}

	public void IncrementCombo(int increNum)
	{
		// Increments may be negative and the result is floored at 1: from 3, adding -5 sends -2 to
		// the combo meter and then 1.
		Combo += increNum;

		if(Combo <= 0) {
			Combo = 1;
		}
	}

	public float GetTimeElapsed() 
	{
		// Uses the hunt's shoot timer; with no hunt state the elapsed time is 0.
		if(_huntState) 
		{
			return _huntState._shootTimer;
		}
		else 
		{
			return 0.0f;
		}
	}
	
}
