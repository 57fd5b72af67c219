using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 
/// GameStatus
///  
/// designed as a singleton
///
/// ----
/// 
/// Contains crucial data for any game mode and therefore should stay persistant.
/// 
/// This class not only initializes and performs all other associated trackers, it also determines 
/// what to keep CURRENTLY selected (ie not saved when closing a program)
///
/// ----
///
/// Might be poorly designed in perspective of MVC. Can't really take this class and put it into different classes.
/// 
/// </summary>
public class GameStatus : MonoBehaviour 
{
    #region Constants
    
    //GameStatus Save Keys & Base
    const string m_saveKey = "GameStatus";
    const string m_saveCheck = "Saved";

	/// <summary>
	/// Fixed size of the player array; the PTP player count must not exceed it.
	/// </summary>
	private const int _maxNumPlayersPTP = 4;
    #endregion

    #region Properties

    /// <summary>
    /// Defines the mode we are playing in. SingleTrek, Three Single Trek in a row, or Adventure.
    /// </summary>
    public GameMode? CurrentGameMode { get; private set; }

	/// <summary>
	/// Keep track of current achievements to use in carrying information from one scene to another.
	/// </summary>
	public AchievementTracker AchievementTracker {get;private set;}

	/// <summary>
	/// Keep track of current badges to use in carrying information from one scene to another.
	/// </summary>
	public BadgeTracker BadgeTracker {get;private set;}

    /// <summary>
    /// Keep track of current score to use in carrying information from one scene to another.
    /// </summary>
    public ScoreTracker ScoreTracker { get; private set; }

    /// <summary>
    /// Keep track of current stars to use in carrying information from one scene to another.
    /// </summary>
    public StarTracker StarTracker { get; private set; }

    /// <summary>
    /// Keep track of Trek summary data
    /// </summary>
    public TrekSummaryTracker TrekSummaryTracker { get; private set; }

	/// <summary>
	/// Keeps the bonus game manager
	/// </summary>
	public BonusGameManager BonusGameManager { get; private set; }

	/// <summary>
	/// The coin manager. Everything coin related should be routed through it.
	/// </summary>
	public CoinManager CoinManager { get; private set; }

	/// <summary>
	/// Power-Up manager.
	/// </summary>
	public PowerUpManager PowerUpManager { get; private set; }

	/// <summary>
	/// Store/IAP system
	/// </summary>
	public StoreSystem StoreSystem { get; private set; }

	/// <summary>
	/// Facebook interface
	/// </summary>
	public FacebookSystem FacebookSystem { get; private set; }

	/// <summary>
	/// NativeX system
	/// </summary>
	public NativeXSystem NativeXSystem { get; private set; }

	/// <summary>
	/// Keep track of Bonus Only Summary data
	/// </summary>
	public BonusOnlySummaryTracker BonusOnlySummaryTracker { get; private set; }

	/// <summary>
	/// Whether the player is signed in (to Game Center, Etceteras, etc.)
	/// </summary>
	public bool SignedIn { get; set; }

	/// <summary>
	/// If the player just played an infinite bonus game
	/// </summary>
	public bool BonusInfinitePlay { get; set; }

	/// <summary>
	/// If the player is in a hunt.
	/// </summary>
	public bool InHunt { get; set; }

	/// <summary>
	/// Whether the score data should be refreshed with the current stand
	/// </summary>
	public bool ResetStand { get; set; }

	/// <summary>
	/// Whether the player has seen instructions in passToPlay mode
	/// </summary>
	public bool HasSeenInstructions { get; set; }

	/// <summary>
	/// Whether the player hass just cancelled login process
	/// </summary>
	public bool _userCanceledLogin = false;

	/// <summary>
	/// Whether the player has played any trek
	/// </summary>
	public bool _oneRoundCompleted = false;

	/// <summary>
	/// Whether the player is playing first time play
	/// </summary>
	public bool _resumeInFirstTimePlay = false;

	/// <summary>
	/// Whether the player has finished the first trek
	/// </summary>
	public bool _finishedFirstTrek = false;

	/// <summary>
	/// Whether the player is playing first time play, game run in the first time.
	/// </summary>
	public bool FirstTimePlay
	{
		get;
		set;
	}

	/// <summary>
	/// Whether the power up selection string should be displayed before trek
	/// </summary>
	public bool PowerUpTutorial
	{
		get;
		set;
	}

	/// <summary>
	/// Whether the player should see the tournament
	/// </summary>
	public bool FirstTournamentPlay
	{
		get;
		set;
	}

	/// <summary>
	/// Whether the player is playing a challenge for the first time
	/// </summary>
	public bool FirstChallengePlay
	{
		get;
		set;
	}

	/// <summary>
	/// Whether the launch ad has been shown
	/// </summary>
	public bool _launchAdShown = false;

	/// <summary>
	/// Whether the player has just exited a trek and should see the "X for facebook"
	/// </summary>
	public bool BackOutOfPlaying
	{
		get;
		set;
	}

	/// <summary>
	/// Whether the first call from eventmanager has been recorded
	/// </summary>
	public bool FirstEventRecorded
	{
		get;
		set;
	}

	/// <summary>
	/// User Selection String. Contains the User selected Stand for analytics. 
	/// </summary>
	public string PlayerSelectedStand 
	{ 
		get;
		set;
	}

	/// <summary>
	/// Whether the badge unlock by BonusGame message should be shown in trekmenu
	/// </summary>
	public bool ShowNeedBadgeUnlockBonus = false;

	/// <summary>
	/// Keeps the data used to "replay" an attempt. 
	/// </summary>
	/// <value>The replay portion.</value>
	public Replay Replay 
	{
		get;
		set;
	}

	/// <summary>
	/// Filled during bonus play and replaced with new lists by ClearBonusTargetGenerateList.
	/// </summary>
	public List<float> _bonusTargetGenerateTimeListOne = new List<float>();
	public List<float> _bonusTargetGenerateTimeListTwo = new List<float>();
    #endregion

    /// <summary>
    /// In PTP, the number of players.
    /// </summary>
    private int _numberPlayersPTP = 1;
    
    /// <summary>
    /// In PTP, the index of the "active" player.
    /// </summary>
    private int _currentPlayerPTP = 0;

    /// <summary>
    /// An array of players. 
    /// </summary>
    private Player[] _players;

    public Player Player
    {
        get
        {
            // In PassToPlay this returns the active player; every other mode, including no mode,
            // uses slot 0.
            if( CurrentGameMode == GameMode.PassToPlay )
            {
                return _players[_currentPlayerPTP];
            }
            else
            {
                return _players[0];
            }
        }

        // Intentionally empty; assigning Player has no effect.
        private set
        {
        }
    }

    public System.Nullable<AdventureID> _selectedAdventure = null;
    public System.Nullable<TrekID> _selectedTrek = null;
    public System.Nullable<StandID> _selectedStand = null;
    public System.Nullable<VersionID> _selectedVersion = null;
	public System.Nullable<BonusID> _selectedBonus = null;
	
    #region Singleton

    /// <summary>
    /// Since Unity calls destructor at a non deterministic time, extra Instance calls can be made afterwards. 
    /// To protect against this, we use a boolean to state whether or not the game is shut down or not.
    /// </summary>
    private static bool _isShuttingDown = false;

    /// <summary>
    /// Singleton data containing the instance.
    /// </summary>
    private static GameStatus _instance = null;

    /// <summary>
    /// Lock used to provide multi threaded support.
    /// </summary>
    private static readonly object _lockInstance = new object();

    /// <summary>
    /// When the program closes, this is called.
    /// </summary>
    public void OnApplicationQuit()
    {
        _isShuttingDown = true;
    }

	/// <summary>
	/// Touching Instance here creates or finds the singleton before anything else in this scene
	/// asks for it.
	/// </summary>
	void Awake()
	{
		if( Instance == null )
		{
			Debug.LogError( "GameStatus is not initialized for some reason" );
		}
	}

    /// <summary>
    /// Getter for the GameStatus Instance.
    /// 
    /// </summary>
    public static GameStatus Instance
    {
        get
        {
            lock( _lockInstance )
            {
				// After quit begins, null is returned instead of recreating an object during
				// teardown.
				if( !_isShuttingDown )
				{
					if( !_instance )
					{
						//Find the object if it already exist.
						GameObject statusObj = GameObject.Find(m_saveKey);
						// Reuses a scene object named "GameStatus" when present, adding the
						// component if it lacks one.
						if( statusObj != null )
						{
							_instance = statusObj.GetComponent<GameStatus>();
						}
						else
						{
							statusObj = new GameObject(m_saveKey);
						}
						
						if (_instance == null)
						{
							_instance = statusObj.AddComponent<GameStatus>();
							_instance.name = _instance.GetType().Name;
						}
						
						DontDestroyOnLoad(statusObj);
						DontDestroyOnLoad(_instance);
						
						//If a save file doesn't exist for this particular Gamestatus, 
						//then overwrite existing save files and save one.
						if (SaveRepository.Instance.HasKey( m_saveKey, m_saveCheck ))
						{
							_instance.LoadFirstTimePlay();
							// Must follow LoadFirstTimePlay because older saves without this key
							// copy FirstTimePlay.
							_instance.LoadPowerUpTutorial();
							_instance.LoadFirstTournamentPlay();
							_instance.LoadFirstChallengePlay();
						}
						else
						{
							//Set Default Flags
							_instance.FirstTimePlay = true;
							_instance.PowerUpTutorial = true;
							_instance.FirstTournamentPlay = true;
							_instance.FirstChallengePlay = true;

							// The marker is written before the flags so the next launch takes the
							// load path.
							using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(m_saveKey))
							{
								context.Write<bool>(m_saveCheck, true);
							}

							_instance.SaveFirstTimePlay();
							_instance.SavePowerUpTutorial();
							_instance.SaveFirstTournamentPlay();
							_instance.SaveFirstChallengePlay();
						}
						
						// These flags are session-only and reset on every fresh instance.
						_instance.BackOutOfPlaying = false;
						_instance.FirstEventRecorded = false;
						_instance.HasSeenInstructions = false;
						
						_instance.CurrentGameMode = null;
						
						_instance.AchievementTracker = new AchievementTracker();
						_instance.BadgeTracker = new BadgeTracker();
						_instance.ScoreTracker = new ScoreTracker();
						_instance.StarTracker = new StarTracker();
						_instance.TrekSummaryTracker = new TrekSummaryTracker();
						_instance.CoinManager = new CoinManager();
						_instance.BonusGameManager = new BonusGameManager();
						_instance.BonusOnlySummaryTracker = new BonusOnlySummaryTracker();
						
						// Scene objects are looked up first, so a manager placed in the scene wins
						// over the resource prefab.
						_instance.CreatePowerUpManager();
						_instance.CreateStoreSystem();
						_instance.CreateFacebookSystem();
						
						if ( null == _instance.NativeXSystem )
						{
							_instance.NativeXSystem = new NativeXSystem( "BBHP TE", 0, 0, "com.solvoria.stag", false, null );
						}
						
						_instance.Replay = new Replay();
						
						_instance.SignedIn = true;
						
						_instance.BonusInfinitePlay = false;

						// All four player slots are always created, whatever the PTP count, so
						// switching player count never needs reallocation.
						_instance._players = new Player[GameStatus._maxNumPlayersPTP];
						for( int playerNum = 0; playerNum < GameStatus._maxNumPlayersPTP; playerNum++ )
						{
							_instance._players[playerNum] = new Player(playerNum);
						}
					}
				}
                return _instance;
		    }
        }
     }
    #endregion
	
	/// <summary>
	/// Creates the power up manager. 1st - researchs for one, if it exist, use it, else instantiate one.
	/// </summary>
	private void CreatePowerUpManager()
	{
		GameObject gameObj = GameObject.Find("PowerUpManager");
		if (gameObj != null)
		{
			_instance.PowerUpManager = gameObj.GetComponent<PowerUpManager>();
		}
		
		if (_instance.PowerUpManager == null)
		{
			// Resources.Load returns null if the prefab is missing, and Instantiate would then
			// throw.
			_instance.PowerUpManager = Instantiate( Resources.Load( "PowerUpManager", typeof( PowerUpManager ) ) ) as PowerUpManager;
		}
		
		DontDestroyOnLoad( _instance.PowerUpManager );
	}
	
	/// <summary>
	/// Creates the purchase manager and all the information maps required for it to function.
	/// </summary>
	private void CreateStoreSystem()
	{
		//Create the store system
		if ( null == _instance.StoreSystem )
		{
			//Create the prefab if it exist in the scene
			IapInfoMap infoMap = null;
			GameObject infoMapObj = GameObject.Find( "IapInfoMapPrefab" );
			if( null != infoMapObj )
			{
				Debug.Log( "Found the Iap Info Map" );
				infoMap = infoMapObj.GetComponent<IapInfoMap>();
			}
			
			//If there's no Prefab in the scene, load a prefab from resources
			if( null == infoMap )
			{
				Debug.Log( "Creating the Info Map From Scratch" );
				infoMap = Instantiate( Resources.Load( "IapInfoMapPrefab", typeof( IapInfoMap ) ) ) as IapInfoMap;
			}
			
			//And finally, don't destroy the info map.
			DontDestroyOnLoad( infoMap );
			
			//Pass in the data required to instantiate the store system.
			_instance.StoreSystem = new StoreSystem( infoMap );
		}
	}
	
	/// <summary>
	/// Creates the facebook system.
	/// </summary>
	private void CreateFacebookSystem()
	{
		//Create the prefab if it exist in the scene
		FacebookPostInfo infoMap = null;
		GameObject infoMapObj = GameObject.Find( "FacebookPostInfo" );
		if( null != infoMapObj )
		{
			infoMap = infoMapObj.GetComponent<FacebookPostInfo>();
		}
		
		//If there's no Prefab in the scene, load a prefab from resources
		if( null == infoMap )
		{
			infoMap = Instantiate( Resources.Load( "FacebookPostInfo", typeof( FacebookPostInfo ) ) ) as FacebookPostInfo;
		}
		
		//And finally, don't destroy the info map.
		DontDestroyOnLoad( infoMap );
		
		// The info map is still located and kept alive even when the system already exists.
		if( null == _instance.FacebookSystem )
		{
			_instance.FacebookSystem = new FacebookSystem( infoMap );
		}
	}

	/// <summary>
	/// Loads the first time play.
	/// </summary>
	public void LoadFirstTimePlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			// Defaults to true, so a missing key is treated as a first-time player.
			_instance.FirstTimePlay = context.Read( "FirstTimePlay", true );
		}
	}

	/// <summary>
	/// Loads the power up tutorial.
	/// </summary>
	public void LoadPowerUpTutorial()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			if ( context.HasKey( "PowerUpTutorial" ) )
			{
				_instance.PowerUpTutorial = context.Read<bool>( "PowerUpTutorial" );
			}
			//This will help for any user created before the dismiss power up string
			else
			{
				_instance.PowerUpTutorial = _instance.FirstTimePlay;
			}
		}
	}

	/// <summary>
	/// Saves the first time play.
	/// </summary>
	public void SaveFirstTimePlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			context.Write( "FirstTimePlay", _instance.FirstTimePlay );
		}
	}

	/// <summary>
	/// Saves the power up tutorial.
	/// </summary>
	public void SavePowerUpTutorial()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			context.Write( "PowerUpTutorial", _instance.PowerUpTutorial );
		}
	}

	/// <summary>
	/// Marks first time play as finished and selects the starting adventure.
	/// </summary>
	public void SetFirstTimePlayFinished()
	{
		// The flag is saved immediately so a crash afterwards does not replay first-time play.
		Instance.FirstTimePlay = false;
		Instance.SaveFirstTimePlay();

		Instance._resumeInFirstTimePlay = false;
		Instance.Player.HasPreviousSingleTrek = false;

		// The selections must be set before SaveAdventure so the starting adventure is what gets
		// stored.
		Instance._selectedAdventure = AdventureID.USBeginners;
		Instance._selectedTrek = TrekID.Keyser;
		Instance._selectedStand = StandID.Stand1;
		Instance.Player.SaveAdventure();

		Instance.CoinManager.SetFirstTimePlayFinishedTime();
	}

	/// <summary>
	/// Marks the power up tutorial as finished.
	/// </summary>
	public void SetPowerUpTutorialFinished()
	{
		Instance.PowerUpTutorial = false;
		Instance.SavePowerUpTutorial();
	}

	/// <summary>
	/// Loads the first tournament play.
	/// </summary>
	public void LoadFirstTournamentPlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			_instance.FirstTournamentPlay = context.Read<bool>( "FirstTournamentPlay", true );
		}
	}

	/// <summary>
	/// Saves the first tournament play.
	/// </summary>
	public void SaveFirstTournamentPlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			context.Write<bool>( "FirstTournamentPlay", _instance.FirstTournamentPlay );
		}
	}

	/// <summary>
	/// Loads the first challenge play.
	/// </summary>
	public void LoadFirstChallengePlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			_instance.FirstChallengePlay = context.Read<bool>( "FirstChallengePlay", true );
		}
	}

	/// <summary>
	/// Saves the first challenge play.
	/// </summary>
	public void SaveFirstChallengePlay()
	{
		using( SaveRepository.SaveContext context = new SaveRepository.SaveContext( m_saveKey ))
		{
			context.Write<bool>( "FirstChallengePlay", _instance.FirstChallengePlay );
		}
	}

#region scene loading commands
	
	/// <summary>
	/// Loads the adventure mode.
	/// </summary>
	public void LoadAdventureMode()
	{
		Application.LoadLevel( "Adventure" );
	}
	
	/// <summary>
	/// Loads the selected bonus game.
	/// </summary>
	public void LoadBonusGame()
	{
		// Casts the selected trek to a BonusID and uses its name as the scene name; throws if no
		// trek is selected.
		Application.LoadLevel( ((BonusID)Instance._selectedTrek.Value).ToString() );
	}

	public void LoadBonusGame( BonusID bonusGame )
	{
		Application.LoadLevel( bonusGame.ToString() );
	}
	
	/// <summary>
	/// Loads the selected trek.
	/// </summary>
	public void LoadSelectedTrek()
	{
		// With no selection this loads the scene for the default TrekID value.
		Application.LoadLevel( SceneUtils.GetScene( Instance._selectedTrek.GetValueOrDefault() ) );
	}
		
#endregion

#region PassToPlay Code
	
	/* Pass To Play Code */
	
	/// <summary>
	/// Set the game mode.
	/// 1) Sets the players (based on gameModes) - SingleTreks has one trek, ThreeTreks has three treks.
	/// 2) Sets the current Player.
	/// </summary>
	public void SelectGameMode( GameMode? gameMode )
	{
		// The mode is set first because Player depends on it to choose which slot to return.
		CurrentGameMode = gameMode;
		
		if( gameMode != null )
		{
			switch( gameMode )
			{
				case GameMode.AsyncChallenge:
				{
                    Player.CreateOneTrek();
					break;
				}
				case GameMode.PassToPlay:
				{
					//Setup One Trek Player(s)
					SetupOneTrekPTP();
					break;
				}
				case GameMode.SingleTrek:
				{
                    Player.CreateOneTrek();
					break;
				}
				case GameMode.ThreeTrek:
				{
                    Player.CreateThreeTrek();
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Resets the game mode. So User can re-select when they leave the adventure mode.
	/// </summary>
	public void ResetGameMode()
	{
		CurrentGameMode = null;
	}

	/// <summary>
	/// Resets the selected items. So when the user re-enters the adventure mode, it defaults correctly.
	/// </summary>
	public void ResetSelected()
	{
		_selectedAdventure = null;
		_selectedTrek = null;
		_selectedVersion = null;
		_selectedStand = null;
        _selectedBonus = null;
	}

	/// <summary>
	/// Resets the turn to the first player; a value above 4 makes later loops index past the player
	/// array.
	/// </summary>
	public void SetNumberPlayersPTP( int numPlayers )
	{
		_numberPlayersPTP = numPlayers;
		_currentPlayerPTP = 0;
	}

	public int GetCurrentPlayerPTP()
	{
		return _currentPlayerPTP;
	}

	public int GetNumberPlayersPTP()
	{
		return _numberPlayersPTP;
	}

	public void SwitchToNextPlayerPTP()
	{
		_currentPlayerPTP++;
		// Wraps back to player 0 after the last one; a player count of zero would divide by zero.
		_currentPlayerPTP %= _numberPlayersPTP;

	}
	
	/// <summary>
	/// Sets up all players in Pass to Play to play nicely. Used upon entering Adventure.cs
	/// </summary>
	private void SetupOneTrekPTP()
	{
		for( int i = 0; i < _numberPlayersPTP; i++ )
		{
			_players[i].CreateOneTrek();
			_players[i].ResetPowerUps();
		}
	}

	public bool IsTimeForBonusPTP()
	{
		for( int i = 0; i < _numberPlayersPTP; i++ )
		{
			// Players without an adventure status are skipped, so if none has one the result is
			// true.
			if( _players[i].GetSelectedAdventureStatus() != null )
			{
				if( !_players[i].GetSelectedAdventureStatus().IsBonusTime( _selectedTrek.GetValueOrDefault() ) )
				{
					return false;
				}
			}
		}

		return true;
	}

	public bool IsPlayFinishedPTP()
	{
		for( int i = 0; i < _numberPlayersPTP; i++ )
		{
			if( _players[i].GetSelectedAdventureStatus() != null )
			{
				if ( !_players[i].GetSelectedAdventureStatus().IsTrekFinished( _selectedTrek.GetValueOrDefault() ) )
				{
					return false;
				}
			}
		}

		return true;
	}

	public Player[] GetPlayersPTP()
	{
		return _players;
	}

	/// <summary>
	/// Gets the sorted list of players in PassToPlay.
	/// American Standard - Order in Listed Decending Order
	/// </summary>
	public List<Player> GetPlayersSortedPTP()
	{
		// Insertion sort, highest score first; equal scores keep their original player order.
		List<Player> sortedPlayers = new List<Player>();

		for( int currPlayerNum = 0; currPlayerNum < _numberPlayersPTP; currPlayerNum++ )
		{
			int index = 0;
			foreach( Player player in sortedPlayers )
			{
				if( player.GetSelectedAdventureStats().GetScore() >= _players[currPlayerNum].GetSelectedAdventureStats().GetScore() )
				{
					index++;
				}
			}
			sortedPlayers.Insert( index, _players[currPlayerNum] );
		}

		return sortedPlayers;
	}

	public void SwitchPlayerNumber()
	{
		_oneRoundCompleted = false;

		ClearBonusTargetGenerateList();
	}

	public void ClearBonusTargetGenerateList()
	{
		_bonusTargetGenerateTimeListOne = new List<float>();
		_bonusTargetGenerateTimeListTwo = new List<float>();
	}

	public void AddBonusTargetGenerateListOne( float time )
	{
		_bonusTargetGenerateTimeListOne.Add( time );
	}

	public void AddBonusTargetGenerateListTwo( float time )
	{
		_bonusTargetGenerateTimeListTwo.Add( time );
	}
#endregion

	void Update()
	{
		// Uses the static instance rather than this, so a second component would update the same
		// CoinManager.
		_instance.CoinManager.Update( Time.deltaTime );
	}
}
