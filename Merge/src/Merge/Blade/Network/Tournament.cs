/*
 * Wraps each tournament server call in a request, sends it through the network system, and routes
 * the reply to handlers given with that call or, failing that, to a shared Callbacks set. Every
 * public call has a private _Send method that fills a request and returns the transaction id from
 * SendAndReceive. Overloads that take handlers store them in a per-kind dictionary under that id.
 * The reply handler or _HandleNetworkFailure looks the id up, calls the stored handler, and
 * removes the entry. Ids with no entry fall back to the matching Callbacks field.
 */
using System;
using System.Collections.Generic;
using Merge.Blade.Network.Stream.Message;
using NetMessages;

namespace Merge.Blade.Network
{
    public class Tournament
    {
        public string StringAccountId { get; private set; }
        
        /// <summary>
        /// Sends every request and returns the transaction id that keys the callback maps; the
        /// private _Handle methods are given to it as reply and failure handlers.
        /// </summary>
        private System                                         _networkSystem;
        /// <summary>
        /// Fallback handlers used whenever a reply or failure arrives for a transaction id with no
        /// entry in the matching per-call map.
        /// </summary>
        private Callbacks                                      _callbacks;
        /// <summary>
        /// Each map holds handlers for requests still waiting for a reply, keyed by transaction id.
        /// An entry is added right after the send returns and is removed once its reply or network
        /// failure has been dispatched.
        /// </summary>
        private Dictionary<uint, _GetScheduleCallbacks>        _getSchedulesCbMap     = new Dictionary<uint, _GetScheduleCallbacks>();
        private Dictionary<uint, _EnterCallbacks>              _enterCbMap            = new Dictionary<uint, _EnterCallbacks>();
        private Dictionary<uint, _RecordCallbacks>             _recordCbMap           = new Dictionary<uint, _RecordCallbacks>();
        private Dictionary<uint, _MyRecordCallbacks>           _myRecordCbMap         = new Dictionary<uint, _MyRecordCallbacks>();
        private Dictionary<uint, _ResultsCallbacks>            _resultsCbMap          = new Dictionary<uint, _ResultsCallbacks>();
        private Dictionary<uint, _LeaderboardCallbacks>        _leaderboardCbMap      = new Dictionary<uint, _LeaderboardCallbacks>();
        private Dictionary<uint, _WinnersCallbacks>            _winnersCbMap          = new Dictionary<uint, _WinnersCallbacks>();
        private Dictionary<uint, _PreviousCallbacks>           _previousCbMap         = new Dictionary<uint, _PreviousCallbacks>();
        /// <summary>
        /// Holds every id passed to ConfirmResults until a confirm reply lists it;
        /// _HandleConfirmResultsSuccess removes ids from here.
        /// </summary>
        private List<string>                                   _resultIds             = new List<string>();

        public Tournament(string stringAccountId, Callbacks callbacks, System networkSystem)
        {
            StringAccountId = stringAccountId;
            _callbacks = callbacks;
            _networkSystem = networkSystem;
        }

        /// <summary>
        /// Without handlers nothing is stored, so the reply reaches _callbacks._onScheduleSuccess
        /// and a failure reaches _callbacks._onNetworkFailure.
        /// </summary>
        public void GetSchedules(int genre, int status, ulong startTime, ulong endTime)
        {
            _SendGetSchedulesRequest(genre, status, startTime, endTime);
        }
        
        /// <summary>
        /// The handlers are stored only after the send returns its transaction id, under that id,
        /// for the reply handler to find.
        /// </summary>
        public void GetSchedules(int genre, int status, ulong startTime, ulong endTime, OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendGetSchedulesRequest(genre, status, startTime, endTime);
            // Dictionary.Add throws ArgumentException if this transaction id already has a pending
            // entry in the map.
            _getSchedulesCbMap.Add(transactionId, new _GetScheduleCallbacks(onScheduleSuccess, onNetworkFailure));
        }

        /// <summary>
        /// Sends zero for genre, status and both times. The same zero is what the narrower
        /// overloads below send for each filter they leave unset.
        /// </summary>
        public void GetAllSchedules()
        {
            GetSchedules(0, 0, 0, 0);
        }
        
        public void GetAllSchedules(OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
        {
            GetSchedules(0, 0, 0, 0, onScheduleSuccess, onNetworkFailure);
        }

        /// <summary>
        /// Only genre is set. For example, GetSchedulesByGenre(3) sends genre 3, status 0,
        /// startTime 0 and endTime 0.
        /// </summary>
        public void GetSchedulesByGenre(int genre)
        {
            GetSchedules(genre, 0, 0, 0);
        }

        public void GetSchedulesByGenre(int genre, OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
        {
            GetSchedules(genre, 0, 0, 0, onScheduleSuccess, onNetworkFailure);
        }

        /// <summary>
        /// Only status is set; genre and both times are sent as zero.
        /// </summary>
        public void GetSchedulesByStatus(int status)
        {
            GetSchedules(0, status, 0, 0);
        }
        
        public void GetSchedulesByStatus(int status, OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
        {
            GetSchedules(0, status, 0, 0, onScheduleSuccess, onNetworkFailure);
        }

        /// <summary>
        /// Only the time range is set; genre and status are sent as zero.
        /// </summary>
        public void GetSchedulesByTime(ulong startTime, ulong endTime)
        {
            GetSchedules(0, 0, startTime, endTime);
        }

        public void GetSchedulesByTime(ulong startTime, ulong endTime, OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
        {
            GetSchedules(0, 0, startTime, endTime, onScheduleSuccess, onNetworkFailure);
        }

        /// <summary>
        /// The outcome goes to _callbacks._onEnterSuccess or _onEnterFailure, picked by reply
        /// status, or to _callbacks._onNetworkFailure.
        /// </summary>
        public void Enter(uint tournamentId, byte[] serializedData)
        {
            _SendEnterRequest(tournamentId, serializedData);
        }
        
        /// <summary>
        /// The three handlers split the outcomes. onEnterSuccess gets a reply with Status.SUCCESS,
        /// onEnterFailure gets a reply with any other status, and onNetworkFailure gets a reply
        /// that never arrived.
        /// </summary>
        public void Enter(uint tournamentId, byte[] serializedData, OnEnterSuccess onEnterSuccess, OnEnterFailure onEnterFailure, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendEnterRequest(tournamentId, serializedData);
            _enterCbMap.Add(transactionId, new _EnterCallbacks(onEnterSuccess, onEnterFailure, onNetworkFailure));
        }

        /// <summary>
        /// Sends the numeric score and the caller's bytes as they are. The reply goes to the shared
        /// record handlers, split on Status.SUCCESS.
        /// </summary>
        public void AddRecord(uint tournamentId, float quantitative, byte[] serializedData)
        {
            _SendAddRecordRequest(tournamentId, quantitative, serializedData);
        }
        
        /// <summary>
        /// onRecordSuccess gets a reply with Status.SUCCESS, onRecordFailure gets a reply with any
        /// other status together with that status, and onNetworkFailure gets a failed send.
        /// </summary>
        public void AddRecord(uint tournamentId, float quantitative, byte[] serializedData, OnRecordSuccess onRecordSuccess, OnRecordFailure onRecordFailure, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendAddRecordRequest(tournamentId, quantitative, serializedData);
            _recordCbMap.Add(transactionId, new _RecordCallbacks(onRecordSuccess, onRecordFailure, onNetworkFailure));
        }

        /// <summary>
        /// The reply goes to the shared my-record handlers, split on Status.SUCCESS like the
        /// per-call overload.
        /// </summary>
        public void GetMyRecord(uint tournamentId)
        {
            _SendMyRecordRequest(tournamentId);
        }
        
        /// <summary>
        /// On Status.SUCCESS, onMyRecordSuccess receives the play count and a TournamentRecord
        /// built from the reply. Any other status goes to onMyRecordFailure.
        /// </summary>
        public void GetMyRecord(uint tournamentId, OnMyRecordSuccess onMyRecordSuccess, OnMyRecordFailure onMyRecordFailure, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendMyRecordRequest(tournamentId);
            _myRecordCbMap.Add(transactionId, new _MyRecordCallbacks(onMyRecordSuccess, onMyRecordFailure, onNetworkFailure));
        }

        /// <summary>
        /// The result list from the reply goes to _callbacks._onResultsSuccess.
        /// </summary>
        public void GetResults()
        {
            _SendResultsRequest();
        }
        
        /// <summary>
        /// The results reply carries no status check, so onResultsSuccess is called for any reply
        /// that arrives.
        /// </summary>
        public void GetResults(OnResultsSuccess onResultsSuccess, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendResultsRequest();
            _resultsCbMap.Add(transactionId, new _ResultsCallbacks(onResultsSuccess, onNetworkFailure));
        }

        /// <summary>
        /// Has no per-call overload, so its reply always goes to _callbacks._onConfirmSuccess and
        /// its failure to _callbacks._onNetworkFailure.
        /// </summary>
        public void ConfirmResults(List<string> resultIds)
        {
            // The ids are recorded before the send so that they are already in _resultIds when the
            // reply handler removes the confirmed ones.
            _resultIds.AddRange(resultIds);
            _SendConfirmResultsRequest(resultIds);
        }

        /// <summary>
        /// The count is sent as given. Both SUCCESS and SUCCESS_NUM_DAYS_TO_EXPIRE replies reach
        /// the shared success handler.
        /// </summary>
        public void GetLeaderboard(uint tournamentId, uint count)
        {
            _SendLeaderboardRequest(tournamentId, count);
        }
        
        /// <summary>
        /// The success handler gets the record list and the player's rank, or -1 when the reply has
        /// no record of the player.
        /// </summary>
        public void GetLeaderboard(uint tournamentId, uint count, OnLeaderboardSuccess onLeaderboardSuccess, OnLeaderboardFailure onLeaderboardFailure, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendLeaderboardRequest(tournamentId, count);
            _leaderboardCbMap.Add(transactionId, new _LeaderboardCallbacks(onLeaderboardSuccess, onLeaderboardFailure, onNetworkFailure));
        }

        /// <summary>
        /// The list is copied into the request, so changing it after the call does not change what
        /// is sent.
        /// </summary>
        public void GetWinners(List<uint> tournamentIds)
        {
            _SendGetWinnersRequest(tournamentIds);
        }
        
        /// <summary>
        /// The winners reply carries no status check; onWinnersSuccess gets its player records.
        /// </summary>
        public void GetWinners(List<uint> tournamentIds, OnWinnersSuccess onWinnersSuccess, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendGetWinnersRequest(tournamentIds);
            _winnersCbMap.Add(transactionId, new _WinnersCallbacks(onWinnersSuccess, onNetworkFailure));
        }

        /// <summary>
        /// The reply's schedules and percentiles go together to _callbacks._onPreviousSuccess.
        /// </summary>
        public void GetPrevious()
        {
            _SendGetPreviousRequest();
        }
        
        /// <summary>
        /// Both lists from the reply go to onPreviousSuccess in one call.
        /// </summary>
        public void GetPrevious(OnPreviousSuccess onPreviousSuccess, OnNetworkFailure onNetworkFailure)
        {
            var transactionId = _SendGetPreviousRequest();
            _previousCbMap.Add(transactionId, new _PreviousCallbacks(onPreviousSuccess, onNetworkFailure));
        }

        /// <summary>
        /// No per-call map exists for this request, so a network failure for it reaches
        /// _callbacks._onNetworkFailure.
        /// </summary>
        public void RegisterEmail(string emailAddress)
        {
            _SendRegisterEmailRequest(emailAddress);
        }

        #region Delegation handler

        /// <summary>
        /// Handlers for replies without a status share one shape. A stored entry is used and
        /// removed, and otherwise the shared handler receives the data.
        /// </summary>
        private void _HandleScheduleRequestSuccess(uint transactionId, TournamentGetSchedulesResponse response)
        {
            if (_getSchedulesCbMap.ContainsKey(transactionId))
            {
                _getSchedulesCbMap[transactionId]._onScheduleSuccess(response.schedules);
                // Removal comes after the call, so the entry is still in the map while its handler
                // runs.
                _getSchedulesCbMap.Remove(transactionId);
            }
            else
            {
                _callbacks._onScheduleSuccess(response.schedules);
            }
        }

        /// <summary>
        /// A reply is split on its status. Status.SUCCESS goes to the success handler and every
        /// other status to the failure handler, and both receive the tournament id from the reply.
        /// </summary>
        private void _HandleEnterRequestSuccess(uint transactionId, TournamentEnterResponse response)
        {
            // Looked up once so that the choice between stored and shared handlers, and the later
            // removal, follow the same answer.
            var hasSpecifiedCallbacks = _enterCbMap.ContainsKey(transactionId);
            if (response.status == Status.SUCCESS)
            {
                if (hasSpecifiedCallbacks)
                {
                    _enterCbMap[transactionId]._onEnterSuccess(response.tournament_id);
                }
                else
                {
                    _callbacks._onEnterSuccess(response.tournament_id);
                }
            }
            else
            {
                if (hasSpecifiedCallbacks)
                {
                    _enterCbMap[transactionId]._onEnterFailure(response.tournament_id, response.status);
                }
                else
                {
                    _callbacks._onEnterFailure(response.tournament_id, response.status);
                }
            }

            // The entry is removed on both success and failure, because one reply ends the
            // transaction.
            if (hasSpecifiedCallbacks)
            {
                _enterCbMap.Remove(transactionId);
            }
        }

        /// <summary>
        /// Same split as Enter. Status.SUCCESS goes to a success handler, any other status to a
        /// failure handler that also receives the status, and a stored entry is removed afterwards.
        /// </summary>
        private void _HandleAddRecordSuccess(uint transactionId, TournamentAddRecordResponse response)
        {
            var hasSpecifiedCallbacks = _recordCbMap.ContainsKey(transactionId);
            if (response.status == Status.SUCCESS)
            {
                if (hasSpecifiedCallbacks)
                {
                    _recordCbMap[transactionId]._onRecordSuccess(response.tournament_id);
                }
                else
                {
                    _callbacks._onRecordSuccess(response.tournament_id);
                }
            }
            else
            {
                if (hasSpecifiedCallbacks)
                {
                    _recordCbMap[transactionId]._onRecordFailure(response.tournament_id, response.status);
                }
                else
                {
                    _callbacks._onRecordFailure(response.tournament_id, response.status);
                }
            }

            if (hasSpecifiedCallbacks)
            {
                _recordCbMap.Remove(transactionId);
            }
        }

        /// <summary>
        /// Same status split as Enter. A success passes the reply's play count and a record
        /// assembled from it.
        /// </summary>
        private void _HandleGetMyRecordSuccess(uint transactionId, TournamentGetMyRecordResponse response)
        {
            var hasSpecifiedCallbacks = _myRecordCbMap.ContainsKey(transactionId);
            if (response.status == Status.SUCCESS)
            {
                // Only quantitative and serialized are copied from the reply. Every other field of
                // the new record keeps its default value.
                var _myRecord = new TournamentRecord();
                _myRecord.quantitative = response.quantitative;
                _myRecord.serialized = response.serialized;

                if (hasSpecifiedCallbacks)
                {
                    _myRecordCbMap[transactionId]._onMyRecordSuccess(response.tournament_id, response.play_times, _myRecord);
                }
                else
                {
                    _callbacks._onMyRecordSuccess(response.tournament_id, response.play_times, _myRecord);
                }
            }
            else
            {
                if (hasSpecifiedCallbacks)
                {
                    _myRecordCbMap[transactionId]._onMyRecordFailure(response.tournament_id, response.status);
                }
                else
                {
                    _callbacks._onMyRecordFailure(response.tournament_id, response.status);
                }
            }

            if (hasSpecifiedCallbacks)
            {
                _myRecordCbMap.Remove(transactionId);
            }
        }

        /// <summary>
        /// Any results reply counts as a success here; there is no status check.
        /// </summary>
        private void _HandleGetResultsSuccess(uint transactionId, TournamentGetResultsResponse response)
        {
            if (_resultsCbMap.ContainsKey(transactionId))
            {
                _resultsCbMap[transactionId]._onResultsSuccess(response.results);
                _resultsCbMap.Remove(transactionId);
            }
            else
            {
                _callbacks._onResultsSuccess(response.results);
            }
        }

        /// <summary>
        /// A reply with SUCCESS_NUM_DAYS_TO_EXPIRE is handled as a success as well, so the success
        /// handler can receive records for a tournament whose results are not final.
        /// </summary>
        private void _HandleLeaderboardSuccess(uint transactionId, TournamentGetLeaderboardResponse response)
        {
            var hasSpecifiedCallbacks = _leaderboardCbMap.ContainsKey(transactionId);
            if (response.status == Status.SUCCESS || response.status == Status.SUCCESS_NUM_DAYS_TO_EXPIRE)
            {
                // A reply may leave out the player's own record, which happens when the player has
                // none to show.
                var hasMyRecord = response.my_record != null;
                if (hasMyRecord)
                {
                    // The player's record is appended to the reply's own list, so it comes last.
                    // For example, a top-10 reply plus my_record gives an 11-element list.
                    response.player_records.Add(response.my_record);
                }
                
                // The rank becomes -1 when my_record is missing, because UInt32.MaxValue cast to
                // int in the default unchecked context is -1.
                var playerRank = (int) (hasMyRecord ? response.my_rank : UInt32.MaxValue);
                if (hasSpecifiedCallbacks)
                {
                    _leaderboardCbMap[transactionId]._onLeaderboardSuccess(response.tournament_id, response.player_records, playerRank);
                }
                else
                {
                    _callbacks._onLeaderboardSuccess(response.tournament_id, response.player_records, playerRank);
                }
            }
            else
            {
                if (hasSpecifiedCallbacks)
                {
                    _leaderboardCbMap[transactionId]._onLeaderboardFailure(response.tournament_id, response.status);
                }
                else
                {
                    _callbacks._onLeaderboardFailure(response.tournament_id, response.status);
                }
            }

            // Removed after either branch, as for Enter.
            if (hasSpecifiedCallbacks)
            {
                _leaderboardCbMap.Remove(transactionId);
            }
        }

        /// <summary>
        /// Confirm replies have no per-call map and always go to the shared _onConfirmSuccess with
        /// the ids the server returned.
        /// </summary>
        private void _HandleConfirmResultsSuccess(uint transactionId, TournamentConfirmResultsResponse response)
        {
            foreach (var resultId in response.result_ids)
            {
                // List.Remove drops only the first match and ignores ids that are absent. An id
                // passed to ConfirmResults twice therefore stays once after a reply that lists it
                // a single time.
                _resultIds.Remove(resultId);
            }
            
            _callbacks._onConfirmSuccess(response.result_ids);
        }

        /// <summary>
        /// Any winners reply counts as a success; a stored entry is used once and removed.
        /// </summary>
        private void _HandleGetWinnersSuccess(uint transactionId, TournamentGetWinnersResponse response)
        {
            if (_winnersCbMap.ContainsKey(transactionId))
            {
                _winnersCbMap[transactionId]._onWinnersSuccess(response.player_records);
                _winnersCbMap.Remove(transactionId);
            }
            else
            {
                _callbacks._onWinnersSuccess(response.player_records);
            }
        }

        /// <summary>
        /// The schedules and percentiles lists are passed on as they are.
        /// </summary>
        private void _HandleGetPreviousSuccess(uint transactionId, TournamentGetPreviousResponse response)
        {
            if (_previousCbMap.ContainsKey(transactionId))
            {
                _previousCbMap[transactionId]._onPreviousSuccess(response.schedules, response.percentiles);
                _previousCbMap.Remove(transactionId);
            }
            else
            {
                _callbacks._onPreviousSuccess(response.schedules, response.percentiles);
            }
        }

        private void _HandleRegisterEmailSuccess(uint transactionId, TournamentEmailResponse response)
        {
        }

        /// <summary>
        /// Every request shares this one failure handler, so the maps are checked in turn. The
        /// first map holding the id gets the error, loses the entry, and ends the search.
        /// </summary>
        private void _HandleNetworkFailure(uint transactionId, StreamError error)
        {
            if (_getSchedulesCbMap.ContainsKey(transactionId))
            {
                _getSchedulesCbMap[transactionId]._onNetworkFailure(error);
                _getSchedulesCbMap.Remove(transactionId);
                return;
            }

            if (_enterCbMap.ContainsKey(transactionId))
            {
                _enterCbMap[transactionId]._onNetworkFailure(error);
                _enterCbMap.Remove(transactionId);
                return;
            }

            if (_recordCbMap.ContainsKey(transactionId))
            {
                _recordCbMap[transactionId]._onNetworkFailure(error);
                _recordCbMap.Remove(transactionId);
                return;
            }

            if (_myRecordCbMap.ContainsKey(transactionId))
            {
                _myRecordCbMap[transactionId]._onNetworkFailure(error);
                _myRecordCbMap.Remove(transactionId);
                return;
            }

            if (_resultsCbMap.ContainsKey(transactionId))
            {
                _resultsCbMap[transactionId]._onNetworkFailure(error);
                _resultsCbMap.Remove(transactionId);
                return;
            }
            
            if (_leaderboardCbMap.ContainsKey(transactionId))
            {
                _leaderboardCbMap[transactionId]._onNetworkFailure(error);
                _leaderboardCbMap.Remove(transactionId);
                return;
            }

            if (_winnersCbMap.ContainsKey(transactionId))
            {
                _winnersCbMap[transactionId]._onNetworkFailure(error);
                _winnersCbMap.Remove(transactionId);
                return;
            }

            if (_previousCbMap.ContainsKey(transactionId))
            {
                _previousCbMap[transactionId]._onNetworkFailure(error);
                _previousCbMap.Remove(transactionId);
                return;
            }

            // Reached when no map holds the id. This covers calls made without handlers, and every
            // ConfirmResults and RegisterEmail request.
            _callbacks._onNetworkFailure(error);
        }

        #endregion

        #region Network Request

        /// <summary>
        /// Each _Send method builds one request type and registers its typed reply handler and the
        /// shared failure handler. It returns the transaction id that the per-call overloads use as
        /// their map key.
        /// </summary>
        private uint _SendGetSchedulesRequest(int genre, int status, ulong startTime, ulong endTime)
        {
            var request = new TournamentGetSchedulesRequest();
            request.genre = genre;
            request.status = status;
            request.start_time = startTime;
            request.end_time = endTime;
            
            // The returned id is the key under which GetSchedules stores per-call handlers.
            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentGetSchedulesResponse>(_HandleScheduleRequestSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// The serialized bytes go into the request by reference; nothing here copies them.
        /// </summary>
        private uint _SendEnterRequest(uint tournamentId, byte[] serializedData)
        {
            var request = new TournamentEnterRequest();
            request.tournament_id = tournamentId;
            request.serialized = serializedData;

            return _networkSystem.SendAndReceive(request, new OnSuccess<TournamentEnterResponse>(_HandleEnterRequestSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Fills the tournament id, the numeric score and the opaque bytes into one request.
        /// </summary>
        private uint _SendAddRecordRequest(uint tournamentId, float quantitative, byte[] serializedData)
        {
            var request = new TournamentAddRecordRequest();
            request.tournament_id = tournamentId;
            request.quantitative = quantitative;
            request.serialized = serializedData;

            return _networkSystem.SendAndReceive(request, new OnSuccess<TournamentAddRecordResponse>(_HandleAddRecordSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        private uint _SendMyRecordRequest(uint tournamentId)
        {
            var request = new TournamentGetMyRecordRequest();
            request.tournament_id = tournamentId;

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentGetMyRecordResponse>(_HandleGetMyRecordSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// This request has no fields to fill; the reply decides what results come back.
        /// </summary>
        private uint _SendResultsRequest()
        {
            var request = new TournamentGetResultsRequest();

            return _networkSystem.SendAndReceive(request, new OnSuccess<TournamentGetResultsResponse>(_HandleGetResultsSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// The ids are copied into the request's own result_ids list.
        /// </summary>
        private uint _SendConfirmResultsRequest(List<string> resultIds)
        {
            var request = new TournamentConfirmResultsRequest();
            request.result_ids.AddRange(resultIds);

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentConfirmResultsResponse>(_HandleConfirmResultsSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Asks for count records of the given tournament.
        /// </summary>
        private uint _SendLeaderboardRequest(uint tournamentId, uint count)
        {
            var request = new TournamentGetLeaderboardRequest();
            request.tournament_id = tournamentId;
            request.count = count;

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentGetLeaderboardResponse>(_HandleLeaderboardSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Copies the ids into the request, so one request covers several tournaments.
        /// </summary>
        private uint _SendGetWinnersRequest(List<uint> tournamentIds)
        {
            var request = new TournamentGetWinnersRequest();
            request.tournament_ids.AddRange(tournamentIds);

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentGetWinnersResponse>(_HandleGetWinnersSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Like the results request, this one carries no fields.
        /// </summary>
        private uint _SendGetPreviousRequest()
        {
            var request = new TournamentGetPreviousRequest();

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentGetPreviousResponse>(_HandleGetPreviousSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        /// <summary>
        /// Its reply handler has an empty body, so only a network failure for this request reaches
        /// any caller code.
        /// </summary>
        private uint _SendRegisterEmailRequest(string emailAddress)
        {
            var request = new TournamentEmailRequest();
            request.email_address = emailAddress;

            return _networkSystem.SendAndReceive(request,
                new OnSuccess<TournamentEmailResponse>(_HandleRegisterEmailSuccess),
                new OnFailure(_HandleNetworkFailure), StopReceivingBehavior.OnSingleResponse);
        }

        #endregion

        #region Callback delegate

        /// <summary>
        /// Delegate types for the per-call and shared handlers. Failure delegates also receive the
        /// reply Status, and network failures receive the StreamError.
        /// </summary>
        public delegate void OnScheduleSuccess(List<TournamentSchedule> schedules);
        public delegate void OnEnterSuccess(uint tournamentId);
        public delegate void OnEnterFailure(uint tournamentId, Status status);
        public delegate void OnRecordSuccess(uint tournamentId);
        public delegate void OnRecordFailure(uint tournamentId, Status status);
        public delegate void OnMyRecordSuccess(uint tournamentId, uint playTimes, TournamentRecord myRecord);
        public delegate void OnMyRecordFailure(uint tournamentId, Status status);
        public delegate void OnResultsSuccess(List<TournamentResult> results);
        /// <summary>
        /// playerRank is the reply's my_rank, or -1 when the reply has no record of the player.
        /// </summary>
        public delegate void OnLeaderboardSuccess(uint tournamentId, List<TournamentRecord> records, int playerRank);
        public delegate void OnLeaderboardFailure(uint tournamentId, Status status);
        public delegate void OnWinnersSuccess(List<TournamentRecord> records);
        public delegate void OnPreviousSuccess(List<TournamentSchedule> schedules, List<float> percentiles);
        public delegate void OnEmailSuccess();
        public delegate void OnConfirmSuccess(List<String> resultIds);
        public delegate void OnNetworkFailure(StreamError errorType);
    
        /// <summary>
        /// The private holder classes keep one call's handlers together under its transaction id.
        /// Each _onNetworkFailure field is called from _HandleNetworkFailure, and the other fields
        /// are called from the matching reply handler.
        /// </summary>
        private class _GetScheduleCallbacks
        {
            public OnScheduleSuccess _onScheduleSuccess;
            public OnNetworkFailure _onNetworkFailure;
            
            public _GetScheduleCallbacks(OnScheduleSuccess onScheduleSuccess, OnNetworkFailure onNetworkFailure)
            {
                _onScheduleSuccess = onScheduleSuccess;
                _onNetworkFailure = onNetworkFailure;
            }
        }
    
        /// <summary>
        /// Holds the three Enter outcomes for one transaction.
        /// </summary>
        private class _EnterCallbacks
        {
            public OnEnterSuccess _onEnterSuccess;
            public OnEnterFailure _onEnterFailure;
            public OnNetworkFailure _onNetworkFailure;
            
            public _EnterCallbacks(OnEnterSuccess onEnterSuccess, OnEnterFailure onEnterFailure, OnNetworkFailure onNetworkFailure)
            {
                _onEnterSuccess = onEnterSuccess;
                _onEnterFailure = onEnterFailure;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        private class _RecordCallbacks
        {
            public OnRecordSuccess _onRecordSuccess;
            public OnRecordFailure _onRecordFailure;
            public OnNetworkFailure _onNetworkFailure;
            
            public _RecordCallbacks(OnRecordSuccess onRecordSuccess, OnRecordFailure onRecordFailure, OnNetworkFailure onNetworkFailure)
            {
                _onRecordSuccess = onRecordSuccess;
                _onRecordFailure = onRecordFailure;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        /// <summary>
        /// The success handler here also receives the play count and the rebuilt record.
        /// </summary>
        private class _MyRecordCallbacks
        {
            public OnMyRecordSuccess _onMyRecordSuccess;
            public OnMyRecordFailure _onMyRecordFailure;
            public OnNetworkFailure _onNetworkFailure;
            
            public _MyRecordCallbacks(OnMyRecordSuccess onMyRecordSuccess, OnMyRecordFailure onMyRecordFailure, OnNetworkFailure onNetworkFailure)
            {
                _onMyRecordSuccess = onMyRecordSuccess;
                _onMyRecordFailure = onMyRecordFailure;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        private class _ResultsCallbacks
        {
            public OnResultsSuccess _onResultsSuccess;
            public OnNetworkFailure _onNetworkFailure;
            
            public _ResultsCallbacks(OnResultsSuccess onResultsSuccess, OnNetworkFailure onNetworkFailure)
            {
                _onResultsSuccess = onResultsSuccess;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        /// <summary>
        /// Holds the leaderboard handlers; the success one receives the list with the player's
        /// record appended.
        /// </summary>
        private class _LeaderboardCallbacks
        {
            public OnLeaderboardSuccess _onLeaderboardSuccess;
            public OnLeaderboardFailure _onLeaderboardFailure;
            public OnNetworkFailure _onNetworkFailure;
            
            public _LeaderboardCallbacks(OnLeaderboardSuccess onLeaderboardSuccess, OnLeaderboardFailure onLeaderboardFailure, OnNetworkFailure onNetworkFailure)
            {
                _onLeaderboardSuccess = onLeaderboardSuccess;
                _onLeaderboardFailure = onLeaderboardFailure;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        private class _WinnersCallbacks
        {
            public OnWinnersSuccess _onWinnersSuccess;
            public OnNetworkFailure _onNetworkFailure;
            
            public _WinnersCallbacks(OnWinnersSuccess onWinnersSuccess, OnNetworkFailure onNetworkFailure)
            {
                _onWinnersSuccess = onWinnersSuccess;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        private class _PreviousCallbacks
        {
            public OnPreviousSuccess _onPreviousSuccess;
            public OnNetworkFailure _onNetworkFailure;
            
            public _PreviousCallbacks(OnPreviousSuccess onPreviousSuccess, OnNetworkFailure onNetworkFailure)
            {
                _onPreviousSuccess = onPreviousSuccess;
                _onNetworkFailure = onNetworkFailure;
            }
        }

        /// <summary>
        /// Shared fallback set given at construction. The dispatch methods invoke its fields
        /// directly, without a null check, whenever a reply or failure has no per-call entry.
        /// </summary>
        public class Callbacks
        {
            public OnScheduleSuccess _onScheduleSuccess;
            public OnEnterSuccess _onEnterSuccess;
            public OnEnterFailure _onEnterFailure;
            public OnRecordSuccess _onRecordSuccess;
            public OnRecordFailure _onRecordFailure;
            public OnMyRecordSuccess _onMyRecordSuccess;
            public OnMyRecordFailure _onMyRecordFailure;
            public OnResultsSuccess _onResultsSuccess;
            public OnLeaderboardSuccess _onLeaderboardSuccess;
            public OnLeaderboardFailure _onLeaderboardFailure;
            public OnWinnersSuccess _onWinnersSuccess;
            public OnPreviousSuccess _onPreviousSuccess;
            public OnEmailSuccess _onEmailSuccess;
            public OnConfirmSuccess _onConfirmSuccess;
            public OnNetworkFailure _onNetworkFailure;
        
            public Callbacks(OnScheduleSuccess onScheduleSuccess, OnEnterSuccess onEnterSuccess, OnEnterFailure onEnterFailure, OnRecordSuccess onRecordSuccess, 
                OnRecordFailure onRecordFailure, OnMyRecordSuccess onMyRecordSuccess, OnMyRecordFailure onMyRecordFailure, OnResultsSuccess onResultsSuccess, 
                OnLeaderboardSuccess onLeaderboardSuccess, OnLeaderboardFailure onLeaderboardFailure, OnWinnersSuccess onWinnersSuccess, 
                OnPreviousSuccess onPreviousSuccess, OnEmailSuccess onEmailSuccess, OnConfirmSuccess onConfirmSuccess, OnNetworkFailure onNetworkFailure)
            {
                _onScheduleSuccess = onScheduleSuccess;
                _onEnterSuccess = onEnterSuccess;
                _onEnterFailure = onEnterFailure;
                _onRecordSuccess = onRecordSuccess;
                _onRecordFailure = onRecordFailure;
                _onMyRecordSuccess = onMyRecordSuccess;
                _onMyRecordFailure = onMyRecordFailure;
                _onResultsSuccess = onResultsSuccess;
                _onLeaderboardSuccess = onLeaderboardSuccess;
                _onLeaderboardFailure = onLeaderboardFailure;
                _onWinnersSuccess = onWinnersSuccess;
                _onPreviousSuccess = onPreviousSuccess;
                _onEmailSuccess = onEmailSuccess;
                _onConfirmSuccess = onConfirmSuccess;
                _onNetworkFailure = onNetworkFailure;
            }
        }
    
        #endregion
    }
}
