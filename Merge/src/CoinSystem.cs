/*
 * Tracks the coin balance locally and mirrors changes to a server account through CoinAccount. The
 * balance is kept in PlayerPrefs under a key built from the account id, changes locally at once,
 * and is sent either to the server (after posting cached operations) when logged in or to the
 * cache only when offline, with the cache saved to file each time. Server replies overwrite the
 * local balance with the server's figure. _OnChangeAccount must run before _OnLogin, which starts
 * a limited series of balance query retries.
 */
using Merge.Blade.Network;

using NetMessages;

using UnityEngine;

public class CoinSystem
{
	private const int _maxNumBalanceQueryRetries = 5;

	private CoinAccount _coinAccount;
	private int _coinBalance;
	/// <summary>
	/// Null means no retry series is running; only _OnLogin for an existing account starts one, so
	/// other balance queries that fail are not retried.
	/// </summary>
	private int? _numBalanceQueryRetries;

	public CoinSystem()
	{
		_SetSavedBalance();
	}

	public int GetBalance()
	{
		return _coinBalance;
	}

	public void GetServerBalance()
	{
		if(_coinAccount != null)
		{
			if(NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault(false))
			{
				// Cached offline operations are posted before the query so the returned balance
				// includes them.
				_coinAccount.PostCache();
				_coinAccount.GetBalance();
			}
		}
	}

	public void Deposit(uint amount, bool makeServerTransaction = true)
	{
		_coinBalance += (int)amount;
		if(_coinAccount != null && makeServerTransaction)
		{
			if(NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault(false))
			{
				_coinAccount.PostCache();
				_coinAccount.Deposit(amount);
			}
			else
			{
				_coinAccount.DepositToCacheNoNetwork(amount);
			}
			_coinAccount.SaveCacheToFile();

		}
		PlayerPrefs.SetInt(_GetCoinAmountKey(), _coinBalance);
	}

	public bool Withdraw(uint amount, bool makeServerTransaction = true)
	{
		// Nothing changes when funds are short, e.g. 30 coins and a withdrawal of 50 returns
		// false.
		if(_coinBalance >= amount)
		{
			_coinBalance -= (int)amount;
			if(_coinAccount != null && makeServerTransaction)
			{
				if(NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault(false))
				{
					_coinAccount.PostCache();
					_coinAccount.Withdraw(amount);
				}
				else
				{
					_coinAccount.WithdrawToCacheNoNetwork(amount);
				}
				_coinAccount.SaveCacheToFile();
			}
			PlayerPrefs.SetInt(_GetCoinAmountKey(), _coinBalance);
			return true;
		}
		return false;
	}

	public void _OnChangeAccount()
	{
		CoinAccount.Callbacks callbacks = new CoinAccount.Callbacks(_OnBalanceSuccess, _OnBalanceFailure, _OnDepositSuccess, _OnDepositFailure, _OnWithdrawSuccess, _OnWithdrawFailure);
		// Replaces the account object and reloads the saved balance under the new account's key.
		_coinAccount = new CoinAccount(NetworkAccount.Instance.StringAccountId, callbacks, NetworkAccount.Instance.NetworkSystem);
		_SetSavedBalance();
	}

	public void _OnLogin(bool isNewAccount)
	{
		_coinAccount.PostCache();
		if(!isNewAccount)
		{
			// With 5, failures count down 5, 4, 3, 2, 1, 0, each retrying, and the failure seen at
			// 0 ends the series: one query plus up to 5 retries.
			_numBalanceQueryRetries = _maxNumBalanceQueryRetries;
			GetServerBalance();
		}
	}

	private void _OnBalanceSuccess(int balance)
	{
		Debug.Log("Balance query success! = " + balance);
		_coinBalance = balance;
		PlayerPrefs.SetInt(_GetCoinAmountKey(), _coinBalance);
		_numBalanceQueryRetries = null;
	}

	private void _OnBalanceFailure(StreamError errorType)
	{
		Debug.Log("Balance query failure! = " + errorType);
		if(_numBalanceQueryRetries != null && _numBalanceQueryRetries > 0)
		{
			if(_numBalanceQueryRetries != null)
			{
				_numBalanceQueryRetries--;
			}
			GetServerBalance();
		}
		else
		{
			_numBalanceQueryRetries = null;
		}
	}

	private void _OnDepositSuccess(int currentBalance)
	{
		Debug.Log("Deposit success! = " + currentBalance);
		_coinBalance = currentBalance;
		PlayerPrefs.SetInt(_GetCoinAmountKey(), _coinBalance);
		_coinAccount.SaveCacheToFile();
		_numBalanceQueryRetries = null;
	}

	private void _OnDepositFailure(StreamError errorType)
	{
		Debug.Log("Deposit failure! = " + errorType);
		// The local balance keeps the change already applied by Deposit; only the cache is saved.
		_coinAccount.SaveCacheToFile();
	}

	private void _OnWithdrawSuccess(int currentBalance)
	{
		Debug.Log("Withdraw success! = " + currentBalance);
		_coinBalance = currentBalance;
		PlayerPrefs.SetInt(_GetCoinAmountKey(), _coinBalance);
		_coinAccount.SaveCacheToFile();
		_numBalanceQueryRetries = null;
	}

	private void _OnWithdrawFailure(Status status, StreamError errorType, int currentBalance)
	{
		Debug.Log("Withdraw failure! = " + errorType);
		_coinAccount.SaveCacheToFile();
		// COIN_BALANCE_IS_INSUFFICIENT is only logged with the server's balance; the local balance
		// is not updated here.
		if(status == Status.COIN_BALANCE_IS_INSUFFICIENT)
		{
			Debug.Log("Not enough coins: " + currentBalance);
		}
	}

	private void _SetSavedBalance()
	{
		int startingCoins = RemoteValues.Instance.GetValue(RemoteValues.Categories.StartingCoinAmount);
		// A saved value for this account wins; otherwise the remote starting amount is used.
		_coinBalance = PlayerPrefs.HasKey(_GetCoinAmountKey()) ? PlayerPrefs.GetInt(_GetCoinAmountKey()) : startingCoins;
	}

	private string _GetCoinAmountKey()
	{
		return _GetAccountKey() + "CoinAmount";
	}

	private string _GetAccountKey()
	{
		return "CoinSystem_" + NetworkAccount.Instance.StringAccountId + "_";
	}
}
