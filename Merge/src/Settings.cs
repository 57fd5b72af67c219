/*
 * Holds player settings in one lazily created object that survives scene loads, persists audio and
 * quality choices through SaveRepository, and pushes them to Unity's quality settings and the
 * AudioManager. The first use of Instance creates the object, and its Awake sets session flags,
 * loads or creates the saved values, applies them and sets a 60 fps target. Apply also saves, so
 * callers set a property and then call Apply to both use and store it. With cheats on, Update also
 * listens for debug keys.
 */
using UnityEngine;

public class Settings : MonoBehaviour
{
	/// <summary>
	/// Defaults used on first run and as fallbacks when a single key is missing from a save.
	/// </summary>
	private const float _defaultAudioVolumeBgm = 0.1f;
	private const float _defaultAudioVolumeSfx = 1f;
	private const float _defaultAudioVolumeVo = 1f;
	private const bool _defaultAudioMuteEnabled = false;
	private const bool _defaultAudioSfxVoMuteEnabled = false;

	private static int _defaultTargetFrameRate = 60;

	private const string _saveKey = "Settings";
	private const string _saveCheck = "Saved";
	/// <summary>
	/// After OnApplicationQuit sets _isShuttingDown, Instance stops creating objects and returns
	/// the existing reference, which may already be destroyed.
	/// </summary>
	private static Settings _instance;
	private static bool _isShuttingDown;
	
	/// <summary>
	/// DebugEnabled, CheatEnabled, SelectedLanguage, ShowBonusDebugSlider and BulletAssistEnabled
	/// are not among the values Save writes, so they start over on each launch.
	/// </summary>
	public bool DebugEnabled {
		get;
		set;
	}
	
	public bool CheatEnabled {
		get;
		set;
	}

	public int SelectedLanguage {
		get;
		private set;
	}
	
	public bool ShowBonusDebugSlider {
		get;
		set;
	}
	
	public bool BulletAssistEnabled {
		get;
		set;
	}

	public bool AudioMuteEnabled {
		get;
		set;
	}

	public bool AudioSfxVoMuteEnabled {
		get;
		set;
	}

	public float AudioVolumeBgm {
		get;
		set;
	}

	public float AudioVolumeSfx {
		get;
		set;
	}

	public float AudioVolumeVo {
		get;
		set;
	}
	
	public QualityLevelEnum QualityLevel {
		get;
		set;
	}

	public static Settings Instance {
		get {
			if (!_isShuttingDown) {
				// The bool cast uses Unity's object test, which is false for a destroyed component
				// as well as for null, so a destroyed instance is replaced.
				if (!(bool) _instance) {
					var go = new GameObject(_saveKey);
					DontDestroyOnLoad(go);
					_instance = go.AddComponent<Settings>();
				}
			}
			
			return _instance;
		}
	}

	private void Awake() {
		DebugEnabled = false;
		CheatEnabled = false;
		SelectedLanguage = 0;
		BulletAssistEnabled = GetBulletAssistDefault();
		LoadOrCreateData();
		Application.targetFrameRate = _defaultTargetFrameRate;
	}
	
	private void Update() {
		// E ends the running hunts, or in bonus-only mode awards a double perfect and ends the
		// bonus game; D clears all PlayerPrefs; Shift with L flips a debug display flag.
		if (CheatEnabled) {
			if (Input.GetKeyDown(KeyCode.E)) {
				if (GameStatus.Instance.CurrentGameMode != GameMode.BonusOnly) {
					var huntStates = FindObjectsOfType(typeof(HuntState)) as HuntState[];
					
					foreach (HuntState huntState in huntStates) {
						// FinishHunt is started by its name, so renaming that coroutine on
						// HuntState would stop this key from working.
						huntState.StartCoroutine("FinishHunt");
					}
				} else {
					var bonusGameStates = FindObjectsOfType(typeof(BonusGameState)) as BonusGameState[];
					
					foreach (BonusGameState bonusGameState in bonusGameStates) {
						bonusGameState.GiveDoublePerfect();
						bonusGameState.EndBonusGame();
					}
				}
			}
			
			if (Input.GetKeyDown(KeyCode.D)) {
				PlayerPrefs.DeleteAll();
			}

			if (Input.GetKey(KeyCode.RightShift) || Input.GetKey(KeyCode.LeftShift)) {
				if (Input.GetKeyDown(KeyCode.L)) {
					LocalyticsSystem._showDebug = !LocalyticsSystem._showDebug;
				}
			}
		}
	}

	public void OnApplicationQuit() {
		_isShuttingDown = true;
	}
	
	public void LoadOrCreateData() {
		// A saved store skips Initialize, so missing keys fall back to per-key defaults inside
		// Load and quality is not autodetected.
		if (SaveRepository.Instance.HasKey(_saveKey, _saveCheck)) {
			Load();
		} else {
			Initialize();
			Save();
		}
		
		// Apply runs on both paths and saves again, so the first-run case writes twice.
		Apply();
	}

	public void Save() {
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			saveContext.Write(_saveCheck, true);
			saveContext.Write("audioVolumeBgm", AudioVolumeBgm);
			saveContext.Write("audioVolumeSfx", AudioVolumeSfx);
			saveContext.Write("audioVolumeVo", AudioVolumeVo);
			saveContext.Write("audioMuteEnabled", AudioMuteEnabled);
			saveContext.Write("audioSfxVoMuteEnabled", AudioSfxVoMuteEnabled);
			saveContext.Write("qualityLevel", QualityLevel);
		}
	}

	/// <summary>
	/// Maps Low, Medium and High to quality levels 0, 1 and 2 and shader LOD caps 200, 300 and 400.
	/// </summary>
	public void Apply()	{
		switch (QualityLevel) {
			case QualityLevelEnum.Low:
				QualitySettings.SetQualityLevel(0);
				Shader.globalMaximumLOD = 200;
				break;
			
			case QualityLevelEnum.Medium:
				QualitySettings.SetQualityLevel(1);
				Shader.globalMaximumLOD = 300;
				break;
			
			case QualityLevelEnum.High:
				QualitySettings.SetQualityLevel(2);
				Shader.globalMaximumLOD = 400;
				break;
		}

		// Muting sends 0 to the channel but keeps the stored volume, so unmuting restores the
		// earlier level; the SFX/VO mute silences both of those channels together.
		if (AudioMuteEnabled) {
			AudioManager.Instance.SetChannelVolume(AudioChannel.BGM, 0);
		} else {
			AudioManager.Instance.SetChannelVolume(AudioChannel.BGM, AudioVolumeBgm);
		}

		if (AudioSfxVoMuteEnabled) {
			AudioManager.Instance.SetChannelVolume(AudioChannel.SFX, 0);
			AudioManager.Instance.SetChannelVolume(AudioChannel.VO, 0);
		} else {
			AudioManager.Instance.SetChannelVolume(AudioChannel.SFX, AudioVolumeSfx);
			AudioManager.Instance.SetChannelVolume(AudioChannel.VO, AudioVolumeVo);
		}

		Save();
	}

	/// <summary>
	/// Cycles forward with wrap: from High, 2 + 1 = 3 reaches the value count of 3 and goes back to
	/// Low. Neither this nor DecreaseQualityLevel applies or saves.
	/// </summary>
	public void IncreaseQualityLevel() {
		int currentValue = (int)QualityLevel + 1;
		
		if (currentValue >= Enum<QualityLevelEnum>.GetValuesCount()) {
			currentValue = 0;
		}
		
		QualityLevel = (QualityLevelEnum) currentValue;
	}

	public void DecreaseQualityLevel() {
		int currentValue = (int)QualityLevel - 1;
		
		// From Low, 0 - 1 wraps to count - 1, which is High.
		if (currentValue < 0) {
			currentValue = Enum<QualityLevelEnum>.GetValuesCount() - 1;
		}
		
		QualityLevel = (QualityLevelEnum) currentValue;
	}

	private void Initialize() {
		AudioVolumeBgm = _defaultAudioVolumeBgm;
		AudioVolumeSfx = _defaultAudioVolumeSfx;
		AudioVolumeVo = _defaultAudioVolumeVo;
		
		AudioMuteEnabled = _defaultAudioMuteEnabled;
		AudioSfxVoMuteEnabled = _defaultAudioSfxVoMuteEnabled;
		
		AutodetectQualitySettings();
	}
	
	private void Load() {
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			AudioVolumeBgm = saveContext.Read("audioVolumeBgm", _defaultAudioVolumeBgm);
			AudioVolumeSfx = saveContext.Read("audioVolumeSfx", _defaultAudioVolumeSfx);
			AudioVolumeVo = saveContext.Read("audioVolumeVo", _defaultAudioVolumeVo);
			
			AudioMuteEnabled = saveContext.Read("audioMuteEnabled", _defaultAudioMuteEnabled);

			// Saves without the separate SFX/VO mute key take the music mute value instead.
			if (saveContext.HasKey("audioSfxVoMuteEnabled")) {				
				AudioSfxVoMuteEnabled = saveContext.Read("audioSfxVoMuteEnabled", _defaultAudioSfxVoMuteEnabled);
			} else {
				AudioSfxVoMuteEnabled = AudioMuteEnabled;
			}
			
			QualityLevel = saveContext.Read("qualityLevel", QualityLevelEnum.Low);
		}
	}

	private void AutodetectQualitySettings() {
		QualityLevel = QualityLevelEnum.Low;
		QualityLevel = QualityLevelEnum.Low;
	}
	
	private bool GetBulletAssistDefault() {
		return true;
	}

	public enum QualityLevelEnum {
		Low,
		Medium,
		High
	}
}
