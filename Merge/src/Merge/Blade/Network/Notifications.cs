/*
 * Sends two kinds of requests about this device's push notifications: registering a device token
 * and setting which notification categories are on. Each send returns a transaction id that is
 * recorded in _operations with its kind and, for the overloads taking delegates, in a per-kind
 * callback map. Responses arrive in HandleRegisterSuccess or HandleSetSwitchSuccess, which report
 * through the default callbacks given to the constructor; transport failures arrive in
 * HandleNetworkFailure, which uses per-call delegates when present and then clears the records for
 * that id. A second namespace block declares a method-only attribute whose constructor takes a
 * Type and keeps nothing.
 */
using Merge.Blade.Network.Stream.Common;
using Merge.Blade.Network.Stream.Message;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Merge.Blade.Network
{
    public sealed class Notification
    {
        /// <summary>
        /// Properties are set once in the constructor and read-only afterwards; both response
        /// handlers report only through these.
        /// </summary>
        public class Callbacks
        {
            public Callbacks(RegisterSuccessDelegate onRegisterSuccess, RegisterNetworkFailureDelegate onRegisterNetworkFailure,
                             SetSwitchSuccessDelegate onSetSwitchSuccess, SetSwitchFailureDelegate onSetSwitchFailure, SetSwitchNetworkFailureDelegate onSetSwitchNetworkFailure)
            {
                OnRegisterSuccess = onRegisterSuccess;
                OnRegisterNetworkFailure = onRegisterNetworkFailure;
                OnSetSwitchSuccess = onSetSwitchSuccess;
                OnSetSwitchFailure = onSetSwitchFailure;
                OnSetSwitchNetworkFailure = onSetSwitchNetworkFailure;
            }

            public RegisterSuccessDelegate OnRegisterSuccess { get; private set; }
            public RegisterNetworkFailureDelegate OnRegisterNetworkFailure { get; private set; }

            public SetSwitchSuccessDelegate OnSetSwitchSuccess { get; private set; }
            public SetSwitchFailureDelegate OnSetSwitchFailure { get; private set; }
            public SetSwitchNetworkFailureDelegate OnSetSwitchNetworkFailure { get; private set; }
        }

        public delegate void RegisterSuccessDelegate();
        public delegate void RegisterNetworkFailureDelegate(StreamError errorType);

        public delegate void SetSwitchSuccessDelegate();
        /// <summary>
        /// Receives the switch_count field of a response whose status is neither SUCCESS nor
        /// NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED.
        /// </summary>
        public delegate void SetSwitchFailureDelegate(uint switchCount);
        public delegate void SetSwitchNetworkFailureDelegate(StreamError errorType);

        private enum Operation
        {
            Register,
            SetSwitch
        }

        /// <summary>
        /// All three maps start empty and nothing is loaded from disk, so records of pending
        /// requests do not outlive this instance.
        /// </summary>
        public Notification(System networkSystem, Callbacks callbacks)
        {
            _networkSystem = networkSystem;
            _callbacks = callbacks;
            _operations = new Dictionary<uint, Operation>();
            _registerTokenCallbacks = new Dictionary<uint, RegisterCallbacks>();
            _setSwitchCallbacks = new Dictionary<uint, SetSwitchCallbacks>();
        }

        /// <summary>
        /// Registers the platform noification token.
        /// </summary>
        /// <param name="token">The notification token</param>
        public void RegisterToken(string token)
        {
            // With no per-call delegates, a network failure for this id falls through to the
            // default callbacks.
            var transactionId = SendRegisterRequest(token);
            _operations[transactionId] = Operation.Register;
        }

        /// <summary>
        /// Registers the platform noification token.
        /// </summary>
        /// <param name="token">The notification token</param>
        /// <param name="onSuccess">Successful registration callback</param>
        /// <param name="onNetworkFailure">Network failure callback</param>
        public void RegisterToken(string token, RegisterSuccessDelegate onSuccess, RegisterNetworkFailureDelegate onNetworkFailure)
        {
            var transactionId = SendRegisterRequest(token);
            _operations[transactionId] = Operation.Register;
            // HandleNetworkFailure looks this entry up by transaction id and removes it after
            // calling its OnNetworkFailure.
            _registerTokenCallbacks.Add(transactionId, new RegisterCallbacks(onSuccess, onNetworkFailure));
        }

        /// <summary>
        /// Sets the switch of categories of notifications
        /// </summary>
        /// <param name="categorySwitches">List of booleans indicating the active status of each category</param>
        public void SetCategorySwitch(bool[] categorySwitches)
        {
            // Each true element at index i sets bit i, so [true, false, true] gives 1 + 4 = 5 and
            // an empty array gives 0; index 31 sets the sign bit, which the uint cast keeps as bit
            // 31.
            int switchSetting = 0;
            for (int index = 0; index < categorySwitches.Length; ++index)
            {
                switchSetting += categorySwitches[index] ? 1 << index : 0;
            }
            var transactionId = SendSetSwitchRequest((uint)switchSetting);
            _operations[transactionId] = Operation.SetSwitch;
        }

        /// <summary>
        /// Sets the switch of categories of notifications
        /// </summary>
        /// <param name="categorySwitches">List of booleans indicating the active status of each category</param>
        /// <param name="onSuccess">Successful registration callback</param>
        /// <param name="onFailure">Failure callback</param>
        /// <param name="onNetworkFailure">Network failure callback</param>
        public void SetCategorySwitch(bool[] categorySwitches, SetSwitchSuccessDelegate onSuccess, SetSwitchFailureDelegate onFailure, SetSwitchNetworkFailureDelegate onNetworkFailure)
        {
            // Same bit packing as the overload without delegates.
            int switchSetting = 0;
            for (int index = 0; index < categorySwitches.Length; ++index)
            {
                switchSetting += categorySwitches[index] ? 1 << index : 0;
            }
            var transactionId = SendSetSwitchRequest((uint)switchSetting);
            _operations[transactionId] = Operation.SetSwitch;
            _setSwitchCallbacks.Add(transactionId, new SetSwitchCallbacks(onSuccess, onFailure, onNetworkFailure));
        }

        /// <summary>
        /// Register has no failure delegate for server statuses, so any other status is only logged
        /// and the caller hears nothing.
        /// </summary>
        private void HandleRegisterSuccess(uint transactionId, NetMessages.AccountTokenRegisterResponse response)
        {
            // ACCOUNT_NEW_TOKEN_ADDED counts as a successful registration too.
            if (response.status == NetMessages.Status.SUCCESS || response.status == NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED)
            {
                _callbacks.OnRegisterSuccess();
            }
            else
            {
                UnityEngine.Debug.Log("Error adding new device token or finding existing device token");
            }

            _operations.Remove(transactionId);
        }

        private void HandleSetSwitchSuccess(uint transactionId, NetMessages.NotificationSetCategorySwitchResponse response)
        {
            // NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED is treated the same as SUCCESS. Any other
            // status reports switch_count through the failure callback.
            if (response.status == NetMessages.Status.SUCCESS || response.status == NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED)
            {
                _callbacks.OnSetSwitchSuccess();
            }
            else
            {
                _callbacks.OnSetSwitchFailure(response.switch_count);
            }
        }

        /// <summary>
        /// Dispatches by the recorded kind; a per-call entry is removed once called, and the
        /// _operations record is removed whenever it existed.
        /// </summary>
        private void HandleNetworkFailure(uint transactionId, StreamError errorType)
        {
            if (_operations.ContainsKey(transactionId))
            {
                switch (_operations[transactionId])
                {
                    case Operation.Register:
                        if (_registerTokenCallbacks.ContainsKey(transactionId))
                        {
                            _registerTokenCallbacks[transactionId].OnNetworkFailure(errorType);
                            _registerTokenCallbacks.Remove(transactionId);
                        }
                        else
                        {
                            _callbacks.OnRegisterNetworkFailure(errorType);
                        }
                        break;
                    case Operation.SetSwitch:
                        if (_setSwitchCallbacks.ContainsKey(transactionId))
                        {
                            _setSwitchCallbacks[transactionId].OnNetworkFailure(errorType);
                            _setSwitchCallbacks.Remove(transactionId);
                        }
                        else
                        {
                            _callbacks.OnSetSwitchNetworkFailure(errorType);
                        }
                        break;
                    default:
                        UnityEngine.Debug.LogError("Unknown Transaction Id");
                        break;
                }
                _operations.Remove(transactionId);
            }
            else
            {
                UnityEngine.Debug.Log("No record of the given transaction id");
            }
        }

        private uint SendRegisterRequest(string token)
        {
            NetMessages.AccountTokenRegisterRequest request = new NetMessages.AccountTokenRegisterRequest();
            request.device_token = token;
            // Only iOS gets its own platform value; Android and every other runtime send DEFAULT,
            // the latter with a log line naming the runtime.
            switch (UnityEngine.Application.platform)
            {
                case UnityEngine.RuntimePlatform.IPhonePlayer:
                    request.platform = NetMessages.PlatformType.IOS;
                    break;
                case UnityEngine.RuntimePlatform.Android:
                    request.platform = NetMessages.PlatformType.DEFAULT;
                    break;
                default:
                    UnityEngine.Debug.Log("Notifications registering token for unexpected platform [" + UnityEngine.Application.platform.ToString() + "]");
                    request.platform = NetMessages.PlatformType.DEFAULT;
                    break;
            }
            return _networkSystem.SendAndReceive<NetMessages.AccountTokenRegisterRequest, NetMessages.AccountTokenRegisterResponse>(request, HandleRegisterSuccess, HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }

        private uint SendSetSwitchRequest(uint switchSetting)
        {
            NetMessages.NotificationSetCategorySwitchRequest request = new NetMessages.NotificationSetCategorySwitchRequest();
            request.switch_setting = switchSetting;
            // switch_setting carries the bitmask built in SetCategorySwitch unchanged.
            return _networkSystem.SendAndReceive<NetMessages.NotificationSetCategorySwitchRequest, NetMessages.NotificationSetCategorySwitchResponse>(request, HandleSetSwitchSuccess, HandleNetworkFailure, StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Stored by value in the dictionary, so the indexer hands back a copy; only its delegates
        /// are read from it.
        /// </summary>
        private struct RegisterCallbacks
        {
            public RegisterCallbacks(RegisterSuccessDelegate onSuccess, RegisterNetworkFailureDelegate onNetworkFailure)
                : this()
            {
                OnSuccess = onSuccess;
                OnNetworkFailure = onNetworkFailure;
            }

            public RegisterSuccessDelegate OnSuccess { get; private set; }
            public RegisterNetworkFailureDelegate OnNetworkFailure { get; private set; }
        }

        private struct SetSwitchCallbacks
        {
            public SetSwitchCallbacks(SetSwitchSuccessDelegate onSuccess, SetSwitchFailureDelegate onFailure, SetSwitchNetworkFailureDelegate onNetworkFailure)
                : this()
            {
                OnSuccess = onSuccess;
                OnFailure = onFailure;
                OnNetworkFailure = onNetworkFailure;
            }

            public SetSwitchSuccessDelegate OnSuccess { get; private set; }
            public SetSwitchFailureDelegate OnFailure { get; private set; }
            public SetSwitchNetworkFailureDelegate OnNetworkFailure { get; private set; }
        }

        // Reference to network system
        private readonly System _networkSystem;
        // Default callbacks
        private readonly Callbacks _callbacks;

        /// <summary>
        /// Keyed by the id returned from SendAndReceive; every id in the two callback maps also has
        /// an _operations entry, since the overloads taking delegates set both together.
        /// </summary>
        private Dictionary<uint, Operation> _operations;
        private Dictionary<uint, RegisterCallbacks> _registerTokenCallbacks;
        private Dictionary<uint, SetSwitchCallbacks> _setSwitchCallbacks;
    }

}

namespace Merge.Blade.Network
{
    /// <summary>
    /// Restricted to methods; the constructor accepts a Type but stores nothing, so the attribute
    /// carries no data at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

}
