/*
 * Keeps one persistent object that owns the player's account state and the game's network-backed
 * systems, and drives the sign-in flow. The first access to Instance builds the object, its
 * account service and every subsystem, then starts platform authentication. When authentication
 * succeeds, the account ID is recorded and LogIn sends a login over the network system. The login
 * reply marks the account logged in, tells each subsystem through _OnLogin, and may reload the
 * menu scene. When authentication fails, the code falls back to the default ID and fresh
 * subsystems. Update must run each frame for replies to arrive.
 */
using ProtoBuf;
using ProtoBuf.Meta;

using System;
using UnityEngine;

using Merge.Blade.Account;
using NetMessages;
using Merge.Blade.Network;
using Merge.Blade.Network.Stream;

public class NetworkAccount : MonoBehaviour
{
	/// <summary>
	/// Starts with the account ID equal to the default ID, so any other ID from authentication
	/// counts as an account switch and triggers a login in _OnAuthenticateSuccess.
	/// </summary>
	private NetworkAccount()
	{
		StringDefaultId = "DefaultAccount";
		StringAccountId = StringDefaultId;
		IsLoggedIn = null;
		IsAuthenticated = null;
	}

	public enum LoginStatus
	{
		Success,
		Failure
	}

	public delegate void OnLoginCallback(LoginStatus status);

	public AccountService AccountService { get; private set; }
	public Merge.Blade.Network.System NetworkSystem { get; private set; }
	public CoinSystem CoinSystem { get; private set; }
	public RepositorySystem RepositorySystem { get; private set; }
	public AmpSystem AmpSystem { get; private set; }
	public NotificationSystem NotificationSystem { get; private set; }
	public TournamentSystem TournamentSystem { get; private set; }

	/// <summary>
	/// Null means no result yet; LogIn resets IsLoggedIn to null while its request is pending.
	/// </summary>
	public bool? IsLoggedIn { get; private set; }
	public bool? IsAuthenticated { get; private set; }
	public string StringAccountId { get; private set; }
	public string StringDefaultId { get; private set; }
	public Merge.Blade.Network.System.ServerType ServerType { get; private set; }

	private bool _isLoggingIn = false;
	private OnLoginCallback _onLoginCallback;

	/// <summary>
	/// Set on quit so Instance stops building a new object while Unity tears down the scene; it is
	/// static so it outlives the destroyed instance.
	/// </summary>
	private static bool _isShuttingDown;
	private static bool _reloadOnLogin;
	/// <summary>
	/// True until the first login or authentication result is handled; while true, no result
	/// reloads the menu scene.
	/// </summary>
	private static bool _firstTimeLogin = true;

	private static NetworkAccount _instance = null;
	public static NetworkAccount Instance
	{
		get
		{
			if (!_isShuttingDown)
			{
				if (!_instance)
				{
					GameObject obj = new GameObject("NetworkAccount");
					DontDestroyOnLoad(obj);

					_instance = obj.AddComponent<NetworkAccount>();

					_instance.AccountService = new AccountService(AccountService.Platforms.Android | AccountService.Platforms.IOS, _instance._OnAuthenticateSuccess, _instance._OnAuthenticateFailure);
					_instance.ServerType = Merge.Blade.Network.System.ServerType.Production;
					// _GetClientInfo reads Instance, and because _instance was assigned above, the
					// getter returns this object instead of building another.
					_instance.NetworkSystem = new Merge.Blade.Network.System("Stag", _instance.ServerType, _GetClientInfo(), new TypeModel[] { new Merge.Blade.NetMessagesSerializer(), new Merge.Stag.StagMessagesSerializer() }, 7f);
					_instance.CoinSystem = new CoinSystem();
					_instance.RepositorySystem = new RepositorySystem();
					_instance.AmpSystem = new AmpSystem();
					_instance.NotificationSystem = new NotificationSystem();
					_instance.TournamentSystem = new TournamentSystem();
					_instance.IsLoggedIn = null;
					_instance.IsAuthenticated = null;

					// Started last so the authentication callbacks, which use RepositorySystem,
					// CoinSystem and LogIn, find every system already built.
					_instance.AccountService.Authenticate();
				}
			}

			return _instance;
		}
	}

	public void Update()
	{
		if (_instance)
		{
			// Pumps the network system each frame; login replies and their callbacks depend on
			// this.
			NetworkSystem.Update(Time.deltaTime);
		}
	}

	public void OnApplicationQuit()
	{
		_isShuttingDown = true;
	}

	/// <summary>
	/// Does nothing unless authenticated and no login is in flight, so a repeated call while
	/// waiting is dropped. On the first login the reload flag is forced false whatever the
	/// argument: a first call with true still leaves _reloadOnLogin false.
	/// </summary>
	public void LogIn(bool shouldReloadAfterLogin = true)
	{
		if (IsAuthenticated.GetValueOrDefault(false) && !_isLoggingIn)
		{
			IsLoggedIn = null;
			_isLoggingIn = true;
			_reloadOnLogin = _firstTimeLogin ? false : shouldReloadAfterLogin;
			NetworkSystem.Login(StringAccountId, _GetClientInfo(), _OnCreateAccountSuccess, _OnCreateAccountFailure);
		}
	}

	/// <summary>
	/// Stores the callback before trying to log in; it is kept even if LogIn returns without
	/// sending, and fires on the next login reply or failure.
	/// </summary>
	public void LogIn(OnLoginCallback callback, bool shouldReloadAfterLogin = true)
	{
		_onLoginCallback = callback;
		LogIn(shouldReloadAfterLogin);
	}

	private void Awake()
	{
		OnApplicationPause(false);
	}

	/// <summary>
	/// Pausing schedules local reminders; resuming cancels them and, once logged in, registers for
	/// remote notifications.
	/// </summary>
	private void OnApplicationPause(bool paused)
	{
		if (NotificationSystem != null)
		{
			if (paused)
			{
				NotificationSystem.ScheduleLocalNotifications();
			}
			else
			{
				NotificationSystem.CancelLocalNotifications();

				if (IsLoggedIn.GetValueOrDefault(false))
				{
					NotificationSystem.RegisterForRemoteNotifications();
				}
			}
		}
	}

	private void _OnCreateAccountSuccess(uint transactionId, CreateAccountResponse response)
	{
		if (IsLoggedIn.GetValueOrDefault(false))
		{
			Debug.Log("Already logged in.  Auto-send & receive?");
		}
		else
		{
			Debug.Log("Log in success: " + response.status);

			_isLoggingIn = false;
			// SUCCESS is handled as a new account: only this branch deposits the remote starting
			// coin amount. ACCOUNT_ID_ALREADY_EXISTS logs in the same way but passes false to
			// CoinSystem._OnLogin and deposits nothing.
			if (response.status == Status.SUCCESS)
			{
				IsLoggedIn = true;
				CoinSystem._OnLogin(true);
				CoinSystem.Deposit((uint)RemoteValues.Instance.GetValue(RemoteValues.Categories.StartingCoinAmount), true);

				RepositorySystem._OnLogin();
				AmpSystem._OnLogin();
				NotificationSystem._OnLogin();
				TournamentSystem._OnLogin();

				// Runs again now that IsLoggedIn is true, so remote notification registration
				// happens without waiting for a resume.
				OnApplicationPause(false);

				_SendSetUserNameRequest();
			}
			else if (response.status == Status.ACCOUNT_ID_ALREADY_EXISTS)
			{
				IsLoggedIn = true;
				CoinSystem._OnLogin(false);
				RepositorySystem._OnLogin();
				AmpSystem._OnLogin();
				NotificationSystem._OnLogin();
				TournamentSystem._OnLogin();

				OnApplicationPause(false);

				_SendSetUserNameRequest();
			}
			else if (response.status == Status.INVALID_CLIENT_VERSION)
			{
				// An outdated client leaves IsLoggedIn null; the popup's button opens the store
				// page and quits.
				ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;

				popup.SetupPopup("Your game is out of date.  Please update to the newest version.", AmpSystem.ConfirmOkayString, _OldClientDialogTapped);
			}
			else
			{
				IsLoggedIn = false;
			}

			// Every status in this branch reports LoginStatus.Success; the callback is cleared so
			// it fires only once.
			if (!(_onLoginCallback == null))
			{
				_onLoginCallback(LoginStatus.Success);
				_onLoginCallback = null;
			}

			_ReloadAfterNewAccount();
		}
	}

	private void _OldClientDialogTapped()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.solvoria.stag");
		Application.Quit();
	}

	private void _OnCreateAccountFailure(uint transactionId, StreamError errorType)
	{
		// Clearing _isLoggingIn lets a later LogIn retry.
		IsLoggedIn = false;
		_isLoggingIn = false;
		switch (errorType)
		{
			case StreamError.Network:
				Debug.Log("Network Create Account Failure");
				break;
			case StreamError.ServerInitiated:
				Debug.Log("Server Initiated Create Account Failure");
				break;
			case StreamError.ClientInitiated:
				Debug.Log("Client Initiated Create Account Failure");
				break;
			case StreamError.ClientTimeout:
				Debug.Log("Client Timeout Create Account Failure");
				break;
			default:
				Debug.Log("Unknown Create Account Failure");
				break;
		}

		if (!(_onLoginCallback == null))
		{
			_onLoginCallback(LoginStatus.Failure);
			_onLoginCallback = null;
		}

		_ReloadAfterNewAccount();
	}

	private void _OnAuthenticateSuccess(string stringAccountId)
	{
		Debug.Log("_OnAuthenticateSuccess: " + stringAccountId);

		IsAuthenticated = true;
		// Only a changed ID switches accounts: the repository is told before and after the ID
		// swap, the game mode is reset, then a new login is sent.
		if (!StringAccountId.Equals(stringAccountId))
		{
			RepositorySystem._WillChangeAccount();

			StringAccountId = stringAccountId;
			GameStatus.Instance.ResetGameMode();

			RepositorySystem._DidChangeAccount();

			// Uses LogIn's default reload argument, which the first-login rule may still override.
			LogIn();
			CoinSystem._OnChangeAccount();
		}

		// The player name is refreshed on every successful authentication, even when the ID is
		// unchanged.
		GameStatus.Instance.Player.Name = AccountService.GetPlayerName();
	}

	private void _OnAuthenticateFailure(string errorMessage)
	{
		Debug.Log("_OnAuthenticateFailure Error message = " + errorMessage);

		IsAuthenticated = false;
		IsLoggedIn = false;

		string oldStringAccountId = StringAccountId;
		// _WillChangeAccount goes to the old repository, while _DidChangeAccount goes to the
		// replacement built below.
		RepositorySystem._WillChangeAccount();

		StringAccountId = StringDefaultId;

		// Fresh coin, repository, amp and notification systems replace the old ones;
		// TournamentSystem and NetworkSystem are kept.
		CoinSystem = new CoinSystem();
		RepositorySystem = new RepositorySystem();
		AmpSystem = new AmpSystem();
		NotificationSystem = new NotificationSystem();

		if (!oldStringAccountId.Equals(StringAccountId))
		{
			GameStatus.Instance.ResetGameMode();
		}

		RepositorySystem._DidChangeAccount();

		if (!oldStringAccountId.Equals(StringAccountId))
		{
			// Reloads only when the ID really changed and this is not the first result, so failing
			// after a logged-in session reloads the menu.
			_reloadOnLogin = _firstTimeLogin ? false : true;
			_ReloadAfterNewAccount();
		}

		_firstTimeLogin = false;
	}

	private void _SendSetUserNameRequest()
	{
		SetUserNameRequest request = new SetUserNameRequest();
		request.user_name = GameStatus.Instance.Player.Name;

		// The reply and any error are ignored; receiving stops after one response.
		NetworkSystem.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(request,
			delegate(uint transactionId, SetUserNameResponse response) { },
			delegate(uint transactionId, StreamError error) { },
			Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse);
	}


	/// <summary>
	/// Always clears _firstTimeLogin, so logins after this one may reload.
	/// </summary>
	private void _ReloadAfterNewAccount()
	{
		if (_reloadOnLogin)
		{
			GameStatus.Instance.ResetGameMode();
			GameStatus.Instance.ResetSelected();

			Application.LoadLevel("QuickStartMenu");
		}

		_firstTimeLogin = false;
	}

	/// <summary>
	/// Device, hardware and OS fields are fixed strings; only the version and, once authenticated,
	/// the player name vary.
	/// </summary>
	private static ClientInfo _GetClientInfo()
	{
		ClientInfo info = new ClientInfo();
		info.device_id = "Device Id";
		info.hw_version = "Hardware Version";
		info.os_version = "OS Version";
		info.product_name = "Stag";
		info.product_version = Version.GetVersionNumberAsString();

		// During the Instance getter's first build, IsAuthenticated is still null, so that
		// ClientInfo has no user name.
		if (Instance.IsAuthenticated.GetValueOrDefault(false))
		{
			info.user_name = Instance.AccountService.GetPlayerName();
		}

		return info;
	}
}
