/*
 * Tracks one account's coin operations against a server and keeps deposits and withdrawals in a
 * local pending cache until the server answers. Each public call sends a request through the
 * network system, which returns a numeric transaction id. That id is recorded in _operationMap,
 * and in a callback map when per-call delegates are given, so the response handlers and
 * _HandleNetworkFailure can route the result to those delegates or to the defaults passed to the
 * constructor. Deposits and withdrawals are also keyed by a locally made GUID string; a successful
 * response removes that entry and queues the GUID in _trashTransactionIds, which PostCache asks
 * the server to confirm. The constructor loads the caches and the queue from files, and
 * SaveCacheToFile writes them back.
 */
using Merge.Blade.Network.Stream.Common;
using System;
using System.Collections.Generic;
using Merge.Blade.Network.Stream.Message;
using Merge.Blade.Network;
using System.IO;

namespace Merge.Blade.Network
{
    /// <summary>
    /// Implements basic unit of coin account.
    /// </summary>
    public class CoinAccount
    {
        public delegate void OnBalanceFailure(StreamError errorType);
        public delegate void OnBalanceSuccess(int balance);

        public delegate void OnDepositFailure(StreamError errorType);
        public delegate void OnDepositSuccess(int depositAmount);

        /// <summary>
        /// The status and amount come from the server on a refused withdrawal, where the amount is
        /// the response's balance; on a network failure the handler passes SUCCESS and 0 instead.
        /// </summary>
        public delegate void OnWithdrawFailure(NetMessages.Status status, StreamError errorType, int withdrawAmount);
        public delegate void OnWithdrawSuccess(int withdrawAmount);

        /// <summary>
        /// Set once here; it names both cache files, so two instances built with the same id read
        /// and overwrite the same files.
        /// </summary>
        public string StringAccountId { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Merge.Blade.Network.CoinAccount"/> class.
        /// </summary>
        /// <param name="stringAccountId"> ID of the account</param>
        /// <param name="callbacks">Default callbacks for each operation</param>
        /// <param name="networkSystem">Network system to send/receive messages</param>
        public CoinAccount(string stringAccountId, Callbacks callbacks, System networkSystem)
        {
            StringAccountId = stringAccountId;
            _callbacks = callbacks;
            _networkSystem = networkSystem;

            // Loading runs before any request can be sent, so GUIDs restored into the pending
            // caches and the confirmation queue are already in place when PostCache first runs.
            _ReadCache();
            _ReadTransactions();
        }

        /// <summary>
        /// Get balance
        /// </summary>
        public void GetBalance()
        {
            // No entry goes into _balanceCbMap, so both the response and a network failure reach
            // the default callbacks.
            var id = _SendBalanceRequest();
            _operationMap[id] = _Operation.Balance;
        }

        /// <summary>
        /// Get balance
        /// </summary>
        /// <param name="onSuccess">On success callback</param>
        /// <param name="onFailure">On failure callback</param>
        public void GetBalance(OnBalanceSuccess onSuccess, OnBalanceFailure onFailure)
        {
            var id = _SendBalanceRequest();
            _operationMap[id] = _Operation.Balance;
            // _HandleBalanceSuccess and _HandleNetworkFailure find these delegates by the same id
            // the send returned.
            _balanceCbMap.Add(id, new _BalanceCallbacks(onSuccess, onFailure));
        }

        /// <summary>
        /// Deposit coin points.
        /// </summary>
        /// <param name="amount">Amount of coin to be deposited</param>
        public void Deposit(uint amount)
        {
            // The fresh GUID is both the request's transaction_id and the cache key, so the
            // response, whose transaction_id the handler uses, clears exactly this entry.
            var uuid = _GetUuid();
            var id = _SendDepositRequest(amount, uuid);
            // The amount stays cached until a success response removes it; after a failure it can
            // be resent by PostCache, and after SaveCacheToFile and a restart the constructor
            // reloads it.
            _depositCacheMap[uuid] = amount;
            _operationMap[id] = _Operation.Deposit;
        }

        /// <summary>
        /// Deposit coin points.
        /// </summary>
        /// <param name="amount">Amount of coin to be deposited.</param>
        /// <param name="onSuccess">On success callback.</param>
        /// <param name="onFailure">On failure callback.</param>
        public void Deposit(uint amount, OnDepositSuccess onSuccess, OnDepositFailure onFailure)
        {
            var uuid = _GetUuid();
            var id = _SendDepositRequest(amount, uuid);
            _depositCacheMap[uuid] = amount;
            _operationMap[id] = _Operation.Deposit;
            _depositCbMap.Add(id, new _DepositCallbacks(onSuccess, onFailure));
        }

        /// <summary>
        /// Deposits coin points to cache.
        /// </summary>
        /// <param name="amount">Amount of coin to be deposited.</param>
        public void DepositToCacheNoNetwork(uint amount)
        {
            // Only the cache changes: nothing is sent and _operationMap gets no entry, so the
            // amount reaches the server only when PostCache runs.
            var uuid = _GetUuid();
            _depositCacheMap[uuid] = amount;
        }

        /// <summary>
        /// Withdraw coin points.
        /// </summary>
        /// <param name="amount">Amount of coin to be withdrawn.</param>
        public void Withdraw(uint amount)
        {
            // Same GUID scheme as Deposit; a refused withdrawal also clears the cache entry, but
            // only a successful one queues the GUID for confirmation.
            var uuid = _GetUuid();
            var id = _SendWithdrawRequest(amount, uuid);
            _withdrawCacheMap[uuid] = amount;
            _operationMap[id] = _Operation.Withdraw;
        }

        /// <summary>
        /// Withdraw coin points.
        /// </summary>
        /// <param name="amount">Amount of coin to be withdrawn.</param>
        /// <param name="onSuccess">On success callback.</param>
        /// <param name="onFailure">On failure callback.</param>
        public void Withdraw(uint amount, OnWithdrawSuccess onSuccess, OnWithdrawFailure onFailure)
        {
            var uuid = _GetUuid();
            var id = _SendWithdrawRequest(amount, uuid);
            _withdrawCacheMap[uuid] = amount;
            _operationMap[id] = _Operation.Withdraw;
            _withdrawCbMap.Add(id, new _WithdrawCallbacks(onSuccess, onFailure));
        }

        /// <summary>
        /// Withdraw coin points to cache.
        /// </summary>
        /// <param name="amount">Amount of coin to be withdrawn.</param>
        public void WithdrawToCacheNoNetwork(uint amount)
        {
            // Like DepositToCacheNoNetwork, nothing is sent until PostCache.
            var uuid = _GetUuid();
            _withdrawCacheMap[uuid] = amount;
        }

        /// <summary>
        /// Stores the cache to file.
        /// </summary>
        public void SaveCacheToFile()
        {
            // Both files are recreated with FileMode.Create, so an empty state still produces
            // files holding only zero counts.
            _WriteCache();
            _WriteTransactions();
        }

        /// <summary>
        /// Post all cached transaction to the server
        /// </summary>
        public void PostCache()
        {
            // Each pending entry is resent under its original GUID. These sends get no
            // _operationMap entries, so their responses reach the default callbacks through the
            // handlers, while a network failure for one only logs that the id is unknown and
            // leaves the entry cached.
            foreach (var pair in _depositCacheMap)
            {
                _SendDepositRequest(pair.Value, pair.Key);
            }
            foreach (var pair in _withdrawCacheMap)
            {
                _SendWithdrawRequest(pair.Value, pair.Key);
            }
            // The request carries a copy of the queue as it stands now, possibly empty; only this
            // send is recorded, as Confirm.
            _operationMap[_SendConfirmRequest(_trashTransactionIds)] = _Operation.Confirm;
        }

        #region Response Handling
        /// <summary>
        /// Per-call delegates take precedence over the defaults; balance reads touch no cache, so
        /// only the operation record is cleared.
        /// </summary>
        private void _HandleBalanceSuccess(uint transactionId, NetMessages.CoinBalanceResponse response)
        {
            if (_balanceCbMap.ContainsKey(transactionId))
            {
                _balanceCbMap[transactionId]._onSuccess(response.balance);
            }
            else
            {
                _callbacks._onBalanceSuccess(response.balance);
            }

            _operationMap.Remove(transactionId);
        }

        /// <summary>
        /// The value given to the success callback is response.balance, whichever callback is
        /// chosen.
        /// </summary>
        private void _HandleDepositSuccess(uint transactionId, NetMessages.CoinDepositResponse response)
        {
            if (_depositCbMap.ContainsKey(transactionId))
            {
                _depositCbMap[transactionId]._onSuccess(response.balance);
                _depositCbMap.Remove(transactionId);
            }
            else
            {
                _callbacks._onDepositSuccess(response.balance);
            }

            _operationMap.Remove(transactionId);
            // Clearing the cached GUID stops PostCache from resending it, and queuing it lets the
            // next PostCache ask the server to confirm it.
            _depositCacheMap.Remove(response.transaction_id);
            _trashTransactionIds.Add(response.transaction_id);
        }

        private void _HandleWithdrawSuccess(uint transactionId, NetMessages.CoinWithdrawResponse response)
        {
            OnWithdrawSuccess successAction = null;
            OnWithdrawFailure failureAction = null;

            // Both delegates are picked up front because the server status, checked next, decides
            // which of the two runs.
            if (_withdrawCbMap.ContainsKey(transactionId))
            {
                successAction = _withdrawCbMap[transactionId]._onSuccess;
                failureAction = _withdrawCbMap[transactionId]._onFailure;
            }
            else
            {
                successAction = _callbacks._onWithdrawSuccess;
                failureAction = _callbacks._onWithdrawFailure;
            }

            if (response.status == NetMessages.Status.SUCCESS)
            {
                // A successful withdrawal leaves the pending cache, as does a refused one below. An
                // unknown status keeps the entry, so PostCache sends it again.
                _withdrawCacheMap.Remove(response.transaction_id);
                _trashTransactionIds.Add(response.transaction_id);
                successAction(response.balance);
            }
            else if (response.status == NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT)
            {
                // The caller is told it failed, so it is not sent again later.
                _withdrawCacheMap.Remove(response.transaction_id);
                failureAction(response.status, StreamError.ClientInitiated, response.balance);
            }
            else
            {
                UnityEngine.Debug.LogError("Unknown status");
            }
            _operationMap.Remove(transactionId);
        }

        /// <summary>
        /// Walks the server's list once, comparing each id with the next expected entry at the
        /// front of _trashTransactionIds and advancing on a match, then drops that many leading
        /// entries. Example: queue [a, b, c], response [a, c]: a matches (count 1), c is compared
        /// with b and does not match, so only a is removed. GUIDs queued after the confirm was sent
        /// sit at the end and are not touched by this front-first removal.
        /// </summary>
        private void _HandleConfirmSuccess(uint transactionId, NetMessages.CoinConfirmTransactionResponse response)
        {
            if (_trashTransactionIds.Count > 0)
            {
                int confirmCount = 0;
                for (int i = 0; i < response.transaction_ids.Count; i++)
                {
                    if (response.transaction_ids[i] == _trashTransactionIds[confirmCount])
                    {
                        confirmCount++;
                    }
                }
                if (confirmCount > 0)
                {
                    _trashTransactionIds.RemoveRange(0, confirmCount);
                }
            }
            _operationMap.Remove(transactionId);
        }

        /// <summary>
        /// Routes a transport failure by the operation recorded for the id, preferring per-call
        /// failure delegates. It removes nothing from _operationMap or the callback maps, and
        /// pending cache entries stay for a later PostCache.
        /// </summary>
        private void _HandleNetworkFailure(uint transactionId, StreamError errorType)
        {
            if (_operationMap.ContainsKey(transactionId))
            {
                switch (_operationMap[transactionId])
                {
                    case _Operation.Balance:
                        if (_balanceCbMap.ContainsKey(transactionId))
                        {
                            _balanceCbMap[transactionId]._onFailure(errorType);
                        }
                        else
                        {
                            _callbacks._onBalanceFailure(errorType);
                        }
                        break;
                    case _Operation.Deposit:
                        if (_depositCbMap.ContainsKey(transactionId))
                        {
                            _depositCbMap[transactionId]._onFailure(errorType);
                        }
                        else
                        {
                            _callbacks._onDepositFailure(errorType);
                        }
                        break;
                    case _Operation.Withdraw:
                        if (_withdrawCbMap.ContainsKey(transactionId))
                        {
                            // A network failure has no server status, so SUCCESS and 0 are passed.
                            // Callers tell this case apart by errorType.
                            _withdrawCbMap[transactionId]._onFailure(NetMessages.Status.SUCCESS, errorType, 0);
                        }
                        else
                        {
                            _callbacks._onWithdrawFailure(NetMessages.Status.SUCCESS, errorType, 0);
                        }
                        break;
                    // A failed confirm needs no callback: the queue is unchanged and the next
                    // PostCache sends it again.
                    case _Operation.Confirm:
                        break;
                    default:
                        UnityEngine.Debug.LogError("Unknown Transaction Id");
                        break;
                }
            }
            else
            {
                UnityEngine.Debug.Log("No record of the given transaction id");
            }
        }
        #endregion

        #region Network Message Sending
        /// <summary>
        /// Every send uses OnSingleResponse and returns the id the network system assigns; all maps
        /// in this class are keyed by that returned value.
        /// </summary>
        private uint _SendBalanceRequest()
        {
            NetMessages.CoinBalanceRequest request = new NetMessages.CoinBalanceRequest();
            return _networkSystem.SendAndReceive<NetMessages.CoinBalanceRequest, NetMessages.CoinBalanceResponse>(request, _HandleBalanceSuccess, _HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }

        private uint _SendDepositRequest(uint amount, string uuid)
        {
            NetMessages.CoinDepositRequest request = new NetMessages.CoinDepositRequest();
            request.amount = amount;
            request.transaction_id = uuid;
            return _networkSystem.SendAndReceive<NetMessages.CoinDepositRequest, NetMessages.CoinDepositResponse>(request, _HandleDepositSuccess, _HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }

        private uint _SendWithdrawRequest(uint amount, string uuid)
        {
            NetMessages.CoinWithdrawRequest request = new NetMessages.CoinWithdrawRequest();
            request.amount = amount;
            request.transaction_id = uuid;
            return _networkSystem.SendAndReceive<NetMessages.CoinWithdrawRequest, NetMessages.CoinWithdrawResponse>(request, _HandleWithdrawSuccess, _HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }

        private uint _SendConfirmRequest(List<string> transactionIds)
        {
            NetMessages.CoinConfirmTransactionRequest request = new NetMessages.CoinConfirmTransactionRequest();
            // InsertRange copies the ids into the request's own list, so later changes to
            // _trashTransactionIds do not alter this request.
            request.transaction_ids.InsertRange(0, transactionIds);
            return _networkSystem.SendAndReceive<NetMessages.CoinConfirmTransactionRequest, NetMessages.CoinConfirmTransactionResponse>(request, _HandleConfirmSuccess, _HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }
        #endregion

        #region File IO
        /// <summary>
        /// Reads the layout _WriteCache produces: an Int32 count then (UInt32 id, Int32 operation)
        /// pairs for _operationMap, then for each pending cache an Int32 count and (length-prefixed
        /// string GUID, UInt32 amount) pairs. The three sections must stay in this order and match
        /// the writer value for value, or every later value is misread.
        /// </summary>
        private void _ReadCache()
        {
            var filename = _GetCacheFilename();
            if (File.Exists(filename))
            {
                BinaryReader br = new BinaryReader(File.Open(filename, FileMode.Open));
                int operationMapCount = br.ReadInt32();
                for (int i = 0; i < operationMapCount; i++)
                {
                    uint key = br.ReadUInt32();
                    _Operation value = (_Operation)br.ReadInt32();
                    _operationMap.Add(key, value);
                }

                int depositCacheMapCount = br.ReadInt32();
                for (int i = 0; i < depositCacheMapCount; i++)
                {
                    string key = br.ReadString();
                    uint value = br.ReadUInt32();
                    _depositCacheMap.Add(key, value);
                }

                int withdrawCacheMapCount = br.ReadInt32();
                for (int i = 0; i < withdrawCacheMapCount; i++)
                {
                    string key = br.ReadString();
                    uint value = br.ReadUInt32();
                    _withdrawCacheMap.Add(key, value);
                }

                br.Close();
            }
        }

        private void _WriteCache()
        {
            BinaryWriter bw = new BinaryWriter(File.Open(_GetCacheFilename(), FileMode.Create));
            // BinaryWriter picks the encoding from the static type: Count is Int32, the uint key
            // UInt32, the cast enum Int32, strings length-prefixed, matching the reads in
            // _ReadCache.
            bw.Write(_operationMap.Count);
            foreach (var pair in _operationMap)
            {
                bw.Write(pair.Key);
                bw.Write((int)pair.Value);
            }

            bw.Write(_depositCacheMap.Count);
            foreach (var pair in _depositCacheMap)
            {
                bw.Write(pair.Key);
                bw.Write(pair.Value);
            }

            bw.Write(_withdrawCacheMap.Count);
            foreach (var pair in _withdrawCacheMap)
            {
                bw.Write(pair.Key);
                bw.Write(pair.Value);
            }

            bw.Close();
        }

        /// <summary>
        /// Format is an Int32 count followed by that many length-prefixed strings in queue order,
        /// so the front-first matching in _HandleConfirmSuccess still holds after a restart.
        /// </summary>
        private void _ReadTransactions()
        {
            var filename = _GetTransactionFilename();
            if (File.Exists(filename))
            {
                BinaryReader br = new BinaryReader(File.Open(filename, FileMode.Open));

                int transCacheMapCount = br.ReadInt32();
                for (int i = 0; i < transCacheMapCount; i++)
                {
                    _trashTransactionIds.Add(br.ReadString());
                }

                br.Close();
            }
        }

        private void _WriteTransactions()
        {
            // Written in list order so that _ReadTransactions restores the queue with its front
            // unchanged.
            BinaryWriter bw = new BinaryWriter(File.Open(_GetTransactionFilename(), FileMode.Create));
            bw.Write(_trashTransactionIds.Count);
            foreach (var id in _trashTransactionIds)
            {
                bw.Write(id);
            }
            bw.Close();
        }
        #endregion

        private string _GetCacheKey(int transactionId)
        {
            return "CoinCache_" + StringAccountId + "_" + transactionId;
        }

        private String _GetCacheFilename()
        {
            // The account id becomes part of the name, which passes through SanitizeFilename
            // before being joined to Unity's persistentDataPath.
            return Path.Combine(UnityEngine.Application.persistentDataPath, Utils.PathUtils.SanitizeFilename("CoinCache_" + StringAccountId + ".bin"));
        }

        private string _GetTransactionFilename()
        {
            return Path.Combine(UnityEngine.Application.persistentDataPath, Utils.PathUtils.SanitizeFilename("CoinTransactions_" + StringAccountId + ".bin"));
        }

        private string _GetUuid()
        {
            // Guid.ToString gives the 36-character hyphenated form; it is the client-side
            // transaction id sent to the server and used as the cache key.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Default handlers, used for every operation started without per-call delegates and for
        /// responses to PostCache resends; confirm requests use none of them.
        /// </summary>
        public class Callbacks
        {
            public OnBalanceSuccess _onBalanceSuccess;

            public OnBalanceFailure _onBalanceFailure;

            public OnDepositSuccess _onDepositSuccess;

            public OnDepositFailure _onDepositFailure;

            public OnWithdrawSuccess _onWithdrawSuccess;

            public OnWithdrawFailure _onWithdrawFailure;

            public Callbacks(OnBalanceSuccess onBalanceSuccess, OnBalanceFailure onBalanceFailure,
                    OnDepositSuccess onDepositSuccess, OnDepositFailure onDepositFailure,
                    OnWithdrawSuccess onWithdrawSuccess, OnWithdrawFailure onWithdrawFailure)
            {
                _onBalanceSuccess = onBalanceSuccess;
                _onBalanceFailure = onBalanceFailure;
                _onDepositSuccess = onDepositSuccess;
                _onDepositFailure = onDepositFailure;
                _onWithdrawSuccess = onWithdrawSuccess;
                _onWithdrawFailure = onWithdrawFailure;
            }
        }

        /// <summary>
        /// Saved to disk as its Int32 value, so reordering these members changes how stored
        /// _operationMap entries are read back.
        /// </summary>
        private enum _Operation
        {
            Balance,
            Deposit,
            Withdraw,
            Confirm
        };

        /// <summary>
        /// Per-call delegate pairs, stored under the request's transaction id in the matching
        /// callback map.
        /// </summary>
        private class _BalanceCallbacks
        {
            public OnBalanceSuccess _onSuccess;
            public OnBalanceFailure _onFailure;
            public _BalanceCallbacks(OnBalanceSuccess onSuccess, OnBalanceFailure onFailure)
            {
                _onSuccess = onSuccess;
                _onFailure = onFailure;
            }
        }

        private class _DepositCallbacks
        {
            public OnDepositSuccess _onSuccess;
            public OnDepositFailure _onFailure;
            public _DepositCallbacks(OnDepositSuccess onSuccess, OnDepositFailure onFailure)
            {
                _onSuccess = onSuccess;
                _onFailure = onFailure;
            }
        }

        private class _WithdrawCallbacks
        {
            public OnWithdrawSuccess _onSuccess;
            public OnWithdrawFailure _onFailure;
            public _WithdrawCallbacks(OnWithdrawSuccess onSuccess, OnWithdrawFailure onFailure)
            {
                _onSuccess = onSuccess;
                _onFailure = onFailure;
            }
        }

        // Reference to network manager
        private System _networkSystem;

        // Default callbacks
        private Callbacks _callbacks;

        // Set which maps transaction id to type of operation
        private Dictionary<uint, _Operation> _operationMap = new Dictionary<uint, _Operation>();

        // Maps transaction id to balance callbacks, if available
        private Dictionary<uint, _BalanceCallbacks> _balanceCbMap = new Dictionary<uint, _BalanceCallbacks>();

        // Maps transaction id to deposit callbacks, if available
        private Dictionary<uint, _DepositCallbacks> _depositCbMap = new Dictionary<uint, _DepositCallbacks>();

        // Maps transaction id to withdraw callbacks, if available
        private Dictionary<uint, _WithdrawCallbacks> _withdrawCbMap = new Dictionary<uint, _WithdrawCallbacks>();

        // Maps transaction id (not server-generated) to deposit amount
        private Dictionary<string, uint> _depositCacheMap = new Dictionary<string, uint>();

        // Maps transaction id (not server-generated) to withdraw amount
        private Dictionary<string, uint> _withdrawCacheMap = new Dictionary<string, uint>();

        // List of transaction ids that server responded.
        private List<string> _trashTransactionIds = new List<string>();
    }
}
