using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

using RepositoryOriginal = Merge.Blade.Network.Repository;
using StreamError = Merge.Blade.Network.StreamError;

/// <summary>
/// Links local progress to the per-account network repository. Stores are held back until a
/// retrieve has finished, so an empty local state cannot overwrite the remote data first.
/// </summary>
public class RepositorySystem
{
	private RepositoryOriginal _repository = null;
	private bool _isRetrieving = false;
	
	private bool _retrievedOnce = false;
	
	private Dictionary<string, string> _retrievedData = new Dictionary<string, string>();

	public RepositorySystem() {}
	
	//-------------------------------------------------------------
	//
	//
	//
	// Public Functions
	//
	//
	//
	//-------------------------------------------------------------
	public void Store()
	{
		// Only store when we have an established Repository
		if (_repository != null && _retrievedOnce)
		{
			// Package data and store with repository
			_PackageData();
		}
	}
	
	/// <summary>
	/// This replaces any earlier repository object, so the callbacks and the account ID follow the
	/// current login.
	/// </summary>
	public void _OnLogin()
	{
		// Create callbacks struct
		RepositoryOriginal.Callbacks callbacks = new RepositoryOriginal.Callbacks(
			new RepositoryOriginal.OnStoreSuccess(_OnStoreSuccess),
			new RepositoryOriginal.OnRetrieveSuccess(_OnRetrieveSuccess),
			new RepositoryOriginal.OnRetrieveFailure(_OnRetrieveFailure),
			new RepositoryOriginal.OnNetFailure(_OnNetFailure));
	
		// Create a repository object with account callback struct
		_repository = new RepositoryOriginal(NetworkAccount.Instance.StringAccountId, callbacks, NetworkAccount.Instance.NetworkSystem);
		
		// Let the repository know this is from starting up and should act appropriately
		_isRetrieving = true;
		_retrievedOnce = false;
		_retrievedData = new Dictionary<string, string>();
		
		// Perform a retrieve
		_repository.Retrieve();
	}
	
	/// <summary>
	/// This throws if called before _OnLogin has created the repository.
	/// </summary>
	public void Retrieve()
	{
		_repository.Retrieve();
	}
	
	/// <summary>
	/// This must run while the old account ID is still current, because the local saves are keyed
	/// by account.
	/// </summary>
	public void _WillChangeAccount()
	{
		// Dump all current data to repository
		// Store / save old data
		GameStatus.Instance.BadgeTracker.SaveBadgeRecord();
		GameStatus.Instance.BadgeTracker.SaveTrackedStats(false);
		GameStatus.Instance.BonusGameManager.Save();
		GameStatus.Instance.PowerUpManager.Save();
		GameStatus.Instance.CoinManager.Save();
		GameStatus.Instance.Player.Save();
		LoyaltySystem.Instance.Save();
	}
	
	/// <summary>
	/// This loads the local data for the newly active account. The network repository is not
	/// recreated here.
	/// </summary>
	public void _DidChangeAccount()
	{
		// Reload Repository
		// Load / reset data
		GameStatus.Instance.BadgeTracker.LoadBadgeRecord();
		GameStatus.Instance.BadgeTracker.LoadTrackedStats();
		GameStatus.Instance.BonusGameManager.Load();
		GameStatus.Instance.PowerUpManager.Load(false);
		GameStatus.Instance.CoinManager.LoadOrCreateData();
		GameStatus.Instance.Player.LoadOrCreateData();
		LoyaltySystem.Instance.LoadOrCreateData();
	}
	
	//-------------------------------------------------------------
	//
	//
	//
	// Private Functions
	//
	//
	//
	//-------------------------------------------------------------
	private void _OnStoreSuccess()
	{	
		// Record that we successfully stored, otherwise we need to merge the next time we login
		PlayerPrefs.SetInt(_GetHasMergedKey(), 1);
	}
	
	/// <summary>
	/// When alreadyHasLatest is true, or no bytes come back, local data is left as is and nothing
	/// is merged.
	/// </summary>
	private void _OnRetrieveSuccess(byte[] rawData, bool alreadyHasLatest)
	{
		// Now turn bytes into string data and merge to current data
		bool forceToBackend = false;
		
		// Only merge repository data if there was some data retrieved, otherwise read on to storing current data
		if (rawData.Length > 0 && !alreadyHasLatest)
		{
			// Unpacking can itself call Store when no entries decode, so a store may happen before
			// the flags below are set.
			_UnpackageData(rawData);
			
			if (!PlayerPrefs.HasKey(_GetHasMergedKey()))
			{
			}
		}
		
		_isRetrieving = false;
		_retrievedOnce = true;

		// forceToBackend is never set to true above, so this branch does not run as written.
		if (forceToBackend == true)
		{
			Store();	
		}
	}
	
	/// <summary>
	/// Setting _retrievedOnce first lets the Store call below go through.
	/// </summary>
	private void _OnRetrieveFailure()
	{
		_isRetrieving = false;
		_retrievedOnce = true;
		
		// If the default account ID is different from current ID, we probably just logged in on a diff account that doest
		// have repository. Let's merge the default account id for a "Merge old data from 'device' to 'facebook'" effect.
		if (!NetworkAccount.Instance.StringDefaultId.Equals(NetworkAccount.Instance.StringAccountId))
		{
			RepositoryUtils.MergeDefaultToNewProfile();
		}
		
		// Failed to retrieve, Store our data.
		Store();
	}
	
	private void _OnNetFailure( StreamError error )
	{
		// A network failure clears _isRetrieving but not _retrievedOnce, so stores stay blocked
		// until a later retrieve succeeds or fails.
		if( _isRetrieving == true )
		{
			_isRetrieving = false;
		}
	}
	
	// When we are saving data, save our current data with what was retrieved
	private void _PackageData()
	{
		// Format of data to store:
		// Get current string data for properties
		// Append retrieved data that is not recognized
		// Append version: Version_#_0.0
		
		string packageData = string.Empty;
		
		// Append all packages
		packageData += RepositoryUtils.GetBadgeUnlockString();
		packageData += RepositoryUtils.GetBadgeTrackedStatsString();
		packageData += RepositoryUtils.GetBonusUnlockString();
		packageData += RepositoryUtils.GetPowerupUnlockString();
		
		packageData += RepositoryUtils.GetTrekStandStarString();
		
		// Append data that we may not recognize yet, but still put into strings
		packageData += RepositoryUtils.GetUnrecognizedEntries(_retrievedData, packageData);
		
		// Finally, add version to end.
		packageData += _GetCurrentVersion();
		
		// This is encoded as UTF-16 (Encoding.Unicode). Readers of these bytes must decode them
		// the same way.
		_repository.Store(Encoding.Unicode.GetBytes(packageData));
	}
	
	private void _UnpackageData(byte[] rawData)
	{
		// Send decoded string to unpackager
		Dictionary<string, string> dataDictionary = RepositoryUtils.UnpackageRawData(rawData, _GetCurrentVersion());
		// An empty result means there is nothing to merge, so the current local data is pushed
		// instead.
		if (dataDictionary.Count == 0)
		{
			_retrievedOnce = true;
            Store();
			return;
		}
		
		_retrievedData = dataDictionary;

		// Each account is responsible to process k/v pairs that they were recognized for
		// All other unrecognized k/v pairs are to be placed back and reappended to the Packaged data,
		// This is meant to allow backwards compatibility for newer repository entries
		RepositoryUtils.SetBadgeUnlockData( dataDictionary );
		RepositoryUtils.SetBadgeTrackedStatsData( dataDictionary );
		
		RepositoryUtils.SetBonusUnlockData( dataDictionary );
		RepositoryUtils.SetPowerupUnlockData( dataDictionary );
		
		RepositoryUtils.SetTrekStandStarData( dataDictionary );
	}
	
	private string _GetHasMergedKey() { return _GetAccountKey() + "HasMergedRepository"; }
	
	/// <summary>
	/// This is tied to the account ID, so each account keeps its own merged flag in PlayerPrefs.
	/// </summary>
	private string _GetAccountKey() { return "RepositorySystem_" + NetworkAccount.Instance.StringAccountId + "_"; }
	
	private string _GetCurrentVersion() { return "Version_#_0.0"; }
}
