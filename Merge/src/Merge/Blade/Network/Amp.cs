/*
 * Sends matchmaking requests over a network system and routes each reply either to callbacks given
 * with that one request or to a default set fixed at construction. Each public operation calls a
 * private sender, which builds the request and passes it to SendAndReceive together with a typed
 * reply handler and the shared _HandleNetworkFailure, then returns the transaction id. The
 * overloads that take callbacks store them in dictionaries keyed by that id, while the overloads
 * without callbacks discard the id. When a reply or failure comes back, its handler looks up the
 * id, calls and removes the stored callbacks if it finds them, and otherwise falls back to the
 * matching delegate in Callbacks.
 */
using System;
using System.Collections.Generic;
using NetMessages;

using Stream = Merge.Blade.Network.Stream;

namespace Merge.Blade.Network
{
    public class Amp
    {
        /// <summary>
        /// Holds the fallback delegate for each reply kind and for network failure. A handler uses
        /// a delegate from here only when no per-call callback is stored for the reply's
        /// transaction id, and it calls the delegate without a null check, so any field a reply can
        /// reach must be set.
        /// </summary>
        public class Callbacks
        {
    		public OnRegister _onRegister;
    		public OnTokenMatchChallengeSuccess _onTokenMatchChallengeSuccess;
    		public OnTokenMatchChallengeFailure _onTokenMatchChallengeFailure;
    		public OnTokenMatchAcceptSuccess _onTokenMatchAcceptSuccess;
    		public OnTokenMatchAcceptFailure _onTokenMatchAcceptFailure;
    		public OnTokenMatchRejection _onTokenMatchRejection;
    		public OnQuickMatch _onQuickMatch;
    		public OnGetMatches _onGetMatches;
    		public OnUpdateProgress _onUpdateProgress;
    		public OnSendMessageSuccess _onSendMessageSuccess;
    		public OnSendMessageFailure _onSendMessageFailure;
    		public OnConfirmResult _onConfirmResult;
            public OnNetworkFailure _onNetworkFailure;

            /// <summary>
            /// Copies each argument into the field of the same role without validation, so a null
            /// argument is stored as given and only fails once a handler invokes it.
            /// </summary>
            public Callbacks(
                OnRegister onRegister,
                OnTokenMatchChallengeSuccess onTokenMatchChallengeSuccess,
                OnTokenMatchChallengeFailure onTokenMatchChallengeFailure,
                OnTokenMatchAcceptSuccess onTokenMatchAcceptSuccess,
                OnTokenMatchAcceptFailure onTokenMatchAcceptFailure,
                OnTokenMatchRejection onTokenMatchRejection,
                OnQuickMatch onQuickMatch,
                OnGetMatches onGetMatches,
                OnUpdateProgress onUpdateProgress,
                OnSendMessageSuccess onSendMessageSuccess,
                OnSendMessageFailure onSendMessageFailure,
                OnConfirmResult onConfirmResult,
                OnNetworkFailure onNetworkFailure
            ) {
                _onRegister = onRegister;
                _onTokenMatchChallengeSuccess = onTokenMatchChallengeSuccess;
                _onTokenMatchChallengeFailure = onTokenMatchChallengeFailure;
                _onTokenMatchAcceptSuccess = onTokenMatchAcceptSuccess;
                _onTokenMatchAcceptFailure = onTokenMatchAcceptFailure;
                _onTokenMatchRejection = onTokenMatchRejection;
                _onQuickMatch = onQuickMatch;
                _onGetMatches = onGetMatches;
                _onUpdateProgress = onUpdateProgress;
                _onSendMessageSuccess = onSendMessageSuccess;
                _onSendMessageFailure = onSendMessageFailure;
                _onConfirmResult = onConfirmResult;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        /// <summary>
        /// playerId is null when the reply's player_idSpecified flag is false, and player_id
        /// otherwise; the status comes with it on both paths.
        /// </summary>
        public delegate void OnRegister(uint? playerId, Status status);

        /// <summary>
        /// Called only when the challenge reply's status is SUCCESS; every other status goes to
        /// OnTokenMatchChallengeFailure, and the match is not passed on.
        /// </summary>
        public delegate void OnTokenMatchChallengeSuccess(AmpMatch match);
        public delegate void OnTokenMatchChallengeFailure(Status status);

        public delegate void OnTokenMatchAcceptSuccess(AmpMatch match);
        public delegate void OnTokenMatchAcceptFailure(Status status);

        /// <summary>
        /// One delegate covers every rejection outcome, so the caller must inspect the status
        /// itself.
        /// </summary>
        public delegate void OnTokenMatchRejection(Status status);

        public delegate void OnQuickMatch(Status status);

        /// <summary>
        /// Gets the reply's three lists exactly as the reply holds them; this class neither copies
        /// them nor replaces nulls.
        /// </summary>
        public delegate void OnGetMatches(List<AmpMatch> matches, List<AmpTokenMatchTicket> tokenTickets, List<AmpQuickMatchTicket> quickTickets);

        public delegate void OnUpdateProgress(Status status);

        public delegate void OnSendMessageSuccess(AmpConversation conversation);
        public delegate void OnSendMessageFailure(Status status);

        public delegate void OnConfirmResult(Status status);

        /// <summary>
        /// Fired at most once for a transaction through this class, because _HandleNetworkFailure
        /// then clears every stored callback for that id.
        /// </summary>
        public delegate void OnNetworkFailure(StreamError error);
		
		
        /// <summary>
        /// Transport used by every sender; SendAndReceive returns the transaction id that the reply
        /// and failure handlers later receive back.
        /// </summary>
        private System _networkSystem;
        /// <summary>
        /// Defaults for any reply or failure whose id has no stored entry, which includes every
        /// request sent through an overload without callbacks.
        /// </summary>
        private Callbacks _callbacks;

        /// <summary>
        /// Assigned only in the constructor; no request built in this class reads it.
        /// </summary>
        public string StringAccountId { get; private set; }

        public Amp(string stringAccountId, Callbacks callbacks, System networkSystem)
        {
            StringAccountId = stringAccountId;

            _networkSystem = networkSystem;
            _callbacks = callbacks;
        }

        // Message handling
        #region generic aggregation of callbacks
        private Dictionary<uint, OnRegister> _registerCbs = new Dictionary<uint, OnRegister>();
        /// <summary>
        /// Each dictionary maps a transaction id to the callback for one outcome. A pending id sits
        /// in its operation's dictionaries plus _networkFailureCbs, and the reply handler or
        /// _HandleNetworkFailure for that id removes it from all of them.
        /// </summary>
        private Dictionary<uint, OnTokenMatchChallengeSuccess> _tokenMatchChallengeSuccessCbs = new Dictionary<uint, OnTokenMatchChallengeSuccess>();
        private Dictionary<uint, OnTokenMatchChallengeFailure> _tokenMatchChallengeFailureCbs = new Dictionary<uint, OnTokenMatchChallengeFailure>();
        private Dictionary<uint, OnTokenMatchAcceptSuccess> _tokenMatchAcceptSuccessCbs = new Dictionary<uint, OnTokenMatchAcceptSuccess>();
        private Dictionary<uint, OnTokenMatchAcceptFailure> _tokenMatchAcceptFailureCbs = new Dictionary<uint, OnTokenMatchAcceptFailure>();
        private Dictionary<uint, OnTokenMatchRejection> _tokenMatchRejectionCbs = new Dictionary<uint, OnTokenMatchRejection>();
        private Dictionary<uint, OnQuickMatch> _quickMatchCbs = new Dictionary<uint, OnQuickMatch>();
        private Dictionary<uint, OnGetMatches> _getMatchesCbs = new Dictionary<uint, OnGetMatches>();
        private Dictionary<uint, OnUpdateProgress> _updateProgressCbs = new Dictionary<uint, OnUpdateProgress>();
        private Dictionary<uint, OnSendMessageSuccess> _sendMessageSuccessCbs = new Dictionary<uint, OnSendMessageSuccess>();
        private Dictionary<uint, OnSendMessageFailure> _sendMessageFailureCbs = new Dictionary<uint, OnSendMessageFailure>();
        private Dictionary<uint, OnConfirmResult> _confirmResultCbs = new Dictionary<uint, OnConfirmResult>();
        /// <summary>
        /// Shared by all operations, so this is the one map that every pending per-call id appears
        /// in; each reply handler removes the id here as well, so a later failure for it reaches
        /// the default delegate.
        /// </summary>
        private Dictionary<uint, OnNetworkFailure> _networkFailureCbs = new Dictionary<uint, OnNetworkFailure>();
        #endregion

        #region response handlers
        /// <summary>
        /// Does not branch on status: one OnRegister delegate receives the optional player id and
        /// the status, whether registration succeeded or not.
        /// </summary>
        private void _HandleRegister(uint transactionId, AmpRegisterPlayerResponse response)
        {
            if(_registerCbs.ContainsKey(transactionId))
            {
                var registerCb = _registerCbs[transactionId];

                // For example, a reply with player_idSpecified true and player_id 42 passes 42,
                // while an unset flag passes null no matter what player_id holds.
                registerCb(
                    response.player_idSpecified ? response.player_id : (uint?)null,
                    response.status
                );

                // The removals run only after the callback returns; if it throws, both entries
                // stay and the id still looks pending.
                _registerCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                // An id with no entry, whether it came from the overload without callbacks or was
                // already cleared by a failure, lands here.
                _callbacks._onRegister(
                    response.player_idSpecified ? response.player_id : (uint?)null,
                    response.status
                );
            }
        }

        /// <summary>
        /// Picks success or failure by response.status alone. Only SUCCESS counts as success, and
        /// every other status goes to a failure handler. Once a reply is handled, both the success
        /// and failure entries for the id are removed, since only one of them can ever fire.
        /// </summary>
        private void _HandleTokenMatchChallenge(uint transactionId, AmpTokenMatchChallengeResponse response)
        {
            if(response.status == Status.SUCCESS)
            {
                if(_tokenMatchChallengeSuccessCbs.ContainsKey(transactionId))
                {
                    var tokenMatchChallengeSuccessCb = _tokenMatchChallengeSuccessCbs[transactionId];
                    // response.match is read only on the SUCCESS branch, so a failed reply's match
                    // never reaches a caller.
                    tokenMatchChallengeSuccessCb(response.match);

                    _tokenMatchChallengeSuccessCbs.Remove(transactionId);
                    _tokenMatchChallengeFailureCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    // Every challenge sent without callbacks ends up here or in the failure
                    // default below, because its id was never stored.
                    _callbacks._onTokenMatchChallengeSuccess(response.match);
                }
            }
            else
            {
                if(_tokenMatchChallengeFailureCbs.ContainsKey(transactionId))
                {
                    var tokenMatchChallengeFailureCb = _tokenMatchChallengeFailureCbs[transactionId];
                    // Only the status is handed over; the failure delegate has no parameter for a
                    // match.
                    tokenMatchChallengeFailureCb(response.status);

                    _tokenMatchChallengeFailureCbs.Remove(transactionId);
                    _tokenMatchChallengeSuccessCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    _callbacks._onTokenMatchChallengeFailure(response.status);
                }
            }
        }

        /// <summary>
        /// Follows the same split as the challenge reply. The match is passed on only with
        /// SUCCESS, and a failure handler gets just the status.
        /// </summary>
        private void _HandleTokenMatchAccept(uint transactionId, AmpTokenMatchAcceptanceResponse response)
        {
            if(response.status == Status.SUCCESS)
            {
                if(_tokenMatchAcceptSuccessCbs.ContainsKey(transactionId))
                {
                    var tokenMatchAcceptSuccessCb = _tokenMatchAcceptSuccessCbs[transactionId];
                    tokenMatchAcceptSuccessCb(response.match);

                    _tokenMatchAcceptSuccessCbs.Remove(transactionId);
                    _tokenMatchAcceptFailureCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    // Default path for accepts sent without callbacks, or whose entries were
                    // already cleared by a network failure.
                    _callbacks._onTokenMatchAcceptSuccess(response.match);
                }
            }
            else
            {
                if(_tokenMatchAcceptFailureCbs.ContainsKey(transactionId))
                {
                    var tokenMatchAcceptFailureCb = _tokenMatchAcceptFailureCbs[transactionId];
                    tokenMatchAcceptFailureCb(response.status);

                    _tokenMatchAcceptFailureCbs.Remove(transactionId);
                    _tokenMatchAcceptSuccessCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    // A non-SUCCESS accept with no stored entry gets only the status here, the
                    // same as the challenge path.
                    _callbacks._onTokenMatchAcceptFailure(response.status);
                }
            }
        }

        /// <summary>
        /// Unlike challenge and accept, there is no SUCCESS check: the status goes straight to the
        /// single rejection callback.
        /// </summary>
        private void _HandleTokenMatchRejection(uint transactionId, AmpTokenMatchRejectionResponse response)
        {
            if(_tokenMatchRejectionCbs.ContainsKey(transactionId))
            {
                var tokenMatchRejectionCb = _tokenMatchRejectionCbs[transactionId];
                tokenMatchRejectionCb(response.status);

                _tokenMatchRejectionCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                _callbacks._onTokenMatchRejection(response.status);
            }
        }

        /// <summary>
        /// Only the status is read from a quick-match reply; there is no success payload to
        /// forward.
        /// </summary>
        private void _HandleQuickMatch(uint transactionId, AmpQuickMatchResponse response)
        {
            if(_quickMatchCbs.ContainsKey(transactionId))
            {
                var quickMatchCb = _quickMatchCbs[transactionId];
                quickMatchCb(response.status);

                _quickMatchCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                _callbacks._onQuickMatch(response.status);
            }
        }
	
        /// <summary>
        /// The stored callback and the default share one signature, so both paths deliver the lists
        /// in the same order: matches, token tickets, quick tickets.
        /// </summary>
        private void _HandleGetMatches(uint transactionId, AmpGetMatchesResponse response)
        {
            if(_getMatchesCbs.ContainsKey(transactionId))
            {
                var getMatchesCb = _getMatchesCbs[transactionId];
                getMatchesCb(response.matches, response.token_match_tickets, response.quick_match_tickets);

                _getMatchesCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                _callbacks._onGetMatches(response.matches, response.token_match_tickets, response.quick_match_tickets);
            }
        }

        /// <summary>
        /// Status-only, like quick match: one callback and the network-failure entry are the only
        /// state kept for the id.
        /// </summary>
        private void _HandleUpdateProgress(uint transactionId, AmpUpdateGameProgressResponse response)
        {
            if(_updateProgressCbs.ContainsKey(transactionId))
            {
                var updateProgressCb = _updateProgressCbs[transactionId];
                updateProgressCb(response.status);

                _updateProgressCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                _callbacks._onUpdateProgress(response.status);
            }
        }

        /// <summary>
        /// Follows the same split. The conversation is passed on only with SUCCESS.
        /// </summary>
        private void _HandleSendMessage(uint transactionId, AmpSendMessageResponse response)
        {
            // The conversation is read only when status is SUCCESS; the failure branch forwards
            // the status alone.
            if(response.status == Status.SUCCESS)
            {
                if(_sendMessageSuccessCbs.ContainsKey(transactionId))
                {
                    var sendMessageSuccessCb = _sendMessageSuccessCbs[transactionId];
                    sendMessageSuccessCb(response.conversation);

                    _sendMessageSuccessCbs.Remove(transactionId);
                    _sendMessageFailureCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    _callbacks._onSendMessageSuccess(response.conversation);
                }
            }
            else
            {
                if(_sendMessageFailureCbs.ContainsKey(transactionId))
                {
                    var sendMessageFailureCb = _sendMessageFailureCbs[transactionId];
                    sendMessageFailureCb(response.status);

                    _sendMessageFailureCbs.Remove(transactionId);
                    _sendMessageSuccessCbs.Remove(transactionId);
                    _networkFailureCbs.Remove(transactionId);
                }
                else
                {
                    _callbacks._onSendMessageFailure(response.status);
                }
            }
        }

        /// <summary>
        /// Same single-callback pattern as rejection and quick match: the status is passed on, then
        /// the id leaves both of its dictionaries.
        /// </summary>
        private void _HandleConfirmResult(uint transactionId, AmpAcknowledgeMatchResultResponse response)
        {
            if(_confirmResultCbs.ContainsKey(transactionId))
            {
                var confirmResultCb = _confirmResultCbs[transactionId];
                confirmResultCb(response.status);

                _confirmResultCbs.Remove(transactionId);
                _networkFailureCbs.Remove(transactionId);
            }
            else
            {
                _callbacks._onConfirmResult(response.status);
            }
        }

        /// <summary>
        /// Whatever operation the id belonged to, the failure goes to the stored network-failure
        /// delegate or the default, then the id is cleared from all thirteen dictionaries. A reply
        /// that still arrives for that id therefore finds no entry and goes to the default
        /// callbacks.
        /// </summary>
        private void _HandleNetworkFailure(uint transactionId, StreamError error)
        {
            if(_networkFailureCbs.ContainsKey(transactionId))
            {
                // são removidos todos os dicionários, pois não sabemos qual é a resposta q o servidor daria
                var networkFailureCb = _networkFailureCbs[transactionId];
                // If this delegate throws, the removals below are skipped and every entry for the
                // id stays in place.
                networkFailureCb (error);
            }
            else
            {
                _callbacks._onNetworkFailure (error);
            }

            // Dictionary.Remove on a missing key just returns false, so clearing every map needs
            // no knowledge of which operation owned the id.
            _registerCbs.Remove(transactionId);
            _tokenMatchChallengeSuccessCbs.Remove(transactionId);
            _tokenMatchChallengeFailureCbs.Remove(transactionId);
            _tokenMatchAcceptSuccessCbs.Remove(transactionId);
            _tokenMatchAcceptFailureCbs.Remove(transactionId);
            _tokenMatchRejectionCbs.Remove(transactionId);
            _quickMatchCbs.Remove(transactionId);
            _getMatchesCbs.Remove(transactionId);
            _updateProgressCbs.Remove(transactionId);
            _sendMessageSuccessCbs.Remove(transactionId);
            _sendMessageFailureCbs.Remove(transactionId);
            _confirmResultCbs.Remove(transactionId);
            _networkFailureCbs.Remove(transactionId);
        }
        #endregion

        #region request senders
        /// <summary>
        /// Each sender returns SendAndReceive's transaction id unchanged. Register sends a new
        /// request with no fields set.
        /// </summary>
        private uint _Register()
        {
            var request = new AmpRegisterPlayerRequest();

            // Connects this reply type to _HandleRegister and any transport failure to
            // _HandleNetworkFailure; every sender below passes the same OnSingleResponse stop
            // behavior.
            return _networkSystem.SendAndReceive<AmpRegisterPlayerRequest, AmpRegisterPlayerResponse> (
                request,
                _HandleRegister,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// The Guid token is converted to the request's Uuid form, while maxProgress and clientData
        /// are copied in as given, with no range or null check.
        /// </summary>
        private uint _TokenMatchChallenge(Guid token, uint maxProgress, byte[] clientData)
        {
            var request = new AmpTokenMatchChallengeRequest();
            request.token = _ConvertGuidToUuid(token);
            request.max_progress = maxProgress;
            request.client_data = clientData;

            return _networkSystem.SendAndReceive<AmpTokenMatchChallengeRequest, AmpTokenMatchChallengeResponse>(
                request,
                _HandleTokenMatchChallenge,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// Uses the same conversion as the challenge, so one Guid yields the same Uuid fields in
        /// both requests on a given machine.
        /// </summary>
        private uint _TokenMatchAccept(Guid token, byte[] clientData)
        {
            var request = new AmpTokenMatchAcceptanceRequest();
            request.token = _ConvertGuidToUuid(token);
            request.client_data = clientData;

            return _networkSystem.SendAndReceive<AmpTokenMatchAcceptanceRequest, AmpTokenMatchAcceptanceResponse>(
                request,
                _HandleTokenMatchAccept,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// Only the converted token goes into the request.
        /// </summary>
        private uint _TokenMatchRejection(Guid token)
        {
            var request = new AmpTokenMatchRejectionRequest();
            request.token = _ConvertGuidToUuid(token);

            return _networkSystem.SendAndReceive<AmpTokenMatchRejectionRequest, AmpTokenMatchRejectionResponse>(
                request,
                _HandleTokenMatchRejection,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// genre and maxProgress are forwarded unchecked; any valid or invalid value is left to the
        /// reply status.
        /// </summary>
        private uint _QuickMatch(uint genre, uint maxProgress)
        {
            var request = new AmpQuickMatchRequest();
            request.genre = genre;
            request.max_progress = maxProgress;

            return _networkSystem.SendAndReceive<AmpQuickMatchRequest, AmpQuickMatchResponse>(
                request,
                _HandleQuickMatch,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// Sends a request with no fields set; the lists come back through _HandleGetMatches.
        /// </summary>
        private uint _GetMatches()
        {
            var request = new AmpGetMatchesRequest();

            return _networkSystem.SendAndReceive<AmpGetMatchesRequest, AmpGetMatchesResponse>(
                request,
                _HandleGetMatches,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// All four values are copied straight into the request, with cumulativeScore kept as a
        /// float next to the integer progress.
        /// </summary>
        private uint _UpdateProgress(uint matchId, uint progress, float cumulativeScore, byte[] clientData)
        {
            var request = new AmpUpdateGameProgressRequest();
            request.match_id = matchId;
            request.progress = progress;
            request.cumulative_score = cumulativeScore;
            request.client_data = clientData;

            return _networkSystem.SendAndReceive<AmpUpdateGameProgressRequest, AmpUpdateGameProgressResponse>(
                request,
                _HandleUpdateProgress,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// The text is placed in the request's message field; the public overloads call this
        /// parameter note.
        /// </summary>
        private uint _SendMessage(uint matchId, string message)
        {
            var request = new AmpSendMessageRequest();
            request.match_id = matchId;
            request.message = message;

            return _networkSystem.SendAndReceive<AmpSendMessageRequest, AmpSendMessageResponse>(
                request,
                _HandleSendMessage,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// Only the match id is sent; the reply carries just a status.
        /// </summary>
        private uint _ConfirmResult(uint matchId)
        {
            var request = new AmpAcknowledgeMatchResultRequest();
            request.match_id = matchId;

            return _networkSystem.SendAndReceive<AmpAcknowledgeMatchResultRequest, AmpAcknowledgeMatchResultResponse>(
                request,
                _HandleConfirmResult,
                _HandleNetworkFailure,
                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse
            );
        }

        /// <summary>
        /// Splits the 16 bytes of Guid.ToByteArray into two 64-bit halves: bytes 0 to 7 become
        /// high_int and bytes 8 to 15 become low_int.
        /// </summary>
        private Uuid _ConvertGuidToUuid(Guid guid)
        {
            var uuid = new Uuid();

            // ToByteArray stores the first three Guid fields little-endian, so these bytes are not
            // in the order of the Guid's string form.
            var guidBytes = guid.ToByteArray();

            // BitConverter reads in the machine's byte order. On a little-endian machine, bytes 00
            // 01 02 03 04 05 06 07 give high_int 0x0706050403020100.
            uuid.high_int = BitConverter.ToUInt64(guidBytes, 0);
            uuid.low_int = BitConverter.ToUInt64(guidBytes, 8);

            return uuid;
        }
        #endregion
		
        /// <summary>
        /// The returned id is dropped and nothing is stored under it, so the reply goes to
        /// _callbacks._onRegister and any failure to _callbacks._onNetworkFailure.
        /// </summary>
        public void Register()
        {
            _Register();
        }

        public void Register(
            OnRegister onRegister,
            OnNetworkFailure onNetworkFailure
        ) {
            // The callbacks are stored only after _Register returns, keyed by its id.
            // Dictionary.Add throws ArgumentException if that id is already present in either map.
            var transactionId = this._Register();

            _registerCbs.Add(transactionId, onRegister);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        /// <summary>
        /// Without callbacks, both the SUCCESS and the failure outcome go to the default delegates.
        /// </summary>
        public void TokenMatchChallenge(Guid token, uint maxProgress, byte[] clientData)
        {
            _TokenMatchChallenge(token, maxProgress, clientData);
        }

        /// <summary>
        /// Stores three delegates under one id: success, failure and network failure. Only one of
        /// them is called for the transaction, and the handler that fires removes all three.
        /// </summary>
        public void TokenMatchChallenge(
            Guid token,
            uint maxProgress,
            byte[] clientData,
            OnTokenMatchChallengeSuccess onTokenMatchChallengeSuccess,
            OnTokenMatchChallengeFailure onTokenMatchChallengeFailure,
            OnNetworkFailure onNetworkFailure
        ) {
            var transactionId = _TokenMatchChallenge(
                token,
                maxProgress,
                clientData
            );

            _tokenMatchChallengeSuccessCbs.Add(transactionId, onTokenMatchChallengeSuccess);
            _tokenMatchChallengeFailureCbs.Add(transactionId, onTokenMatchChallengeFailure);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        /// <summary>
        /// Fire-and-forget form: the outcome reaches only the default accept or network-failure
        /// delegates.
        /// </summary>
        public void TokenMatchAccept(Guid token, byte[] clientData)
        {
            _TokenMatchAccept(token, clientData);
        }

        /// <summary>
        /// Mirrors the challenge overload. Success, failure and network-failure entries are added
        /// together, because the accept handler removes them together.
        /// </summary>
        public void TokenMatchAccept(
            Guid token,
            byte[] clientData,
            OnTokenMatchAcceptSuccess onTokenMatchAcceptSuccess,
            OnTokenMatchAcceptFailure onTokenMatchAcceptFailure,
            OnNetworkFailure onNetworkFailure
        ) {
            var transactionId = _TokenMatchAccept(token, clientData);

            _tokenMatchAcceptSuccessCbs.Add(transactionId, onTokenMatchAcceptSuccess);
            _tokenMatchAcceptFailureCbs.Add(transactionId, onTokenMatchAcceptFailure);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        public void TokenMatchRejection(Guid token)
        {
            _TokenMatchRejection(token);
        }

        /// <summary>
        /// Adds two entries, the rejection callback and the network-failure callback, which
        /// _HandleTokenMatchRejection or _HandleNetworkFailure remove together.
        /// </summary>
        public void TokenMatchRejection(Guid token, OnTokenMatchRejection onTokenMatchRejection, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _TokenMatchRejection(token);

            _tokenMatchRejectionCbs.Add(transactionId, onTokenMatchRejection);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        /// <summary>
        /// Result reaches only _callbacks._onQuickMatch or _callbacks._onNetworkFailure.
        /// </summary>
        public void QuickMatch(uint genre, uint maxProgress)
        {
            _QuickMatch(genre, maxProgress);
        }

        /// <summary>
        /// Keyed by the id from _QuickMatch; a reply with any status goes to onQuickMatch, and a
        /// transport failure goes to onNetworkFailure.
        /// </summary>
        public void QuickMatch(
            uint genre,
            uint maxProgress,
            OnQuickMatch onQuickMatch,
            OnNetworkFailure onNetworkFailure
        ) {
            var transactionId = _QuickMatch(genre, maxProgress);

            _quickMatchCbs.Add(transactionId, onQuickMatch);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        public void GetMatches()
        {
            _GetMatches();
        }

        /// <summary>
        /// Stores onGetMatches and onNetworkFailure under the returned id; the lists reach
        /// onGetMatches exactly as the reply holds them.
        /// </summary>
        public void GetMatches(OnGetMatches onGetMatches, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _GetMatches();

            _getMatchesCbs.Add(transactionId, onGetMatches);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        /// <summary>
        /// Progress updates sent this way report their status only through the default delegate.
        /// </summary>
        public void UpdateProgress(uint matchId, uint progress, float cumulativeScore, byte[] clientData)
        {
            _UpdateProgress(matchId, progress, cumulativeScore, clientData);
        }

        /// <summary>
        /// Same two-entry pattern as the other status-only operations: one outcome callback plus
        /// the shared network-failure entry.
        /// </summary>
        public void UpdateProgress(
            uint matchId,
            uint progress,
            float cumulativeScore,
            byte[] clientData,
            OnUpdateProgress onUpdateProgress,
            OnNetworkFailure onNetworkFailure
        ) {
            var transactionId = _UpdateProgress(matchId, progress, cumulativeScore, clientData);

            _updateProgressCbs.Add(transactionId, onUpdateProgress);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        public void SendMessage(uint matchId, string note)
        {
            _SendMessage(matchId, note);
        }

        /// <summary>
        /// Adds three entries, like the token operations, because send-message replies split on
        /// SUCCESS between the conversation callback and the status callback.
        /// </summary>
        public void SendMessage(
            uint matchId,
            string note,
            OnSendMessageSuccess onSendMessageSuccess,
            OnSendMessageFailure onSendMessageFailure,
            OnNetworkFailure onNetworkFailure
        ) {
            var transactionId = _SendMessage(matchId, note);

            _sendMessageSuccessCbs.Add(transactionId, onSendMessageSuccess);
            _sendMessageFailureCbs.Add(transactionId, onSendMessageFailure);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }

        /// <summary>
        /// Without callbacks, the acknowledgement status goes to _callbacks._onConfirmResult.
        /// </summary>
        public void ConfirmResult(uint matchId)
        {
            _ConfirmResult(matchId);
        }

        /// <summary>
        /// Like every overload that takes callbacks, it sends first and then stores the delegates
        /// under the returned id.
        /// </summary>
        public void ConfirmResult(uint matchId, OnConfirmResult onConfirmResult, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _ConfirmResult(matchId);

            _confirmResultCbs.Add(transactionId, onConfirmResult);
            _networkFailureCbs.Add(transactionId, onNetworkFailure);
        }
    }
}
