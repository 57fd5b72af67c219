/*
 * Holds requests until a GetRouteRequest reply says which server to use, possibly moving the lower
 * stream to another host and port. The first SendAndReceive on a closed stream calls Open, which
 * marks the stream Opening and sends the routing request through SendAndReceive itself. Each
 * request sent while not Open goes to the lower stream at once and is also stored as a replay
 * closure that keeps its transaction id. The routing reply then either opens the stream in place
 * or reconnects through the ReopenLowerStream delegate and replays the stored requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Authentication;
using NetMessages;

namespace Merge.Blade.Network.Stream.Message
{
    public class RoutedStream : IStreamEventHandler, IStream
    {
        public delegate void ReopenLowerStream(string host, uint port);

        public RoutedStream(ClientInfo clientInfo, ReopenLowerStream reopenLowerStream, IStream lowerStream)
        {
            _clientInfo = clientInfo;
            _reopenLowerStream = reopenLowerStream;
            _lowerStream = lowerStream;
            _state = StreamState.Closed;
            _storedSendAndReceives = new List<StoredSendAndReceive>();

            EventHandler = null;
            _lowerStream.EventHandler = this;
        }

        public void SetClientInfo(ClientInfo clientInfo)
        {
            _clientInfo = clientInfo;
        }

        // IStream methods.

        public IStreamEventHandler EventHandler
        {
            private get; set;
        }

        public StreamState State
        {
            get
            {
                return _state;
            }
        }

        public void Open()
        {
            // Only Closed starts routing; setting Opening before the send keeps the nested
            // SendAndReceive call from starting routing again.
            if (State == StreamState.Closed)
            {
                _state = StreamState.Opening;
                _SendAndReceiveRouting();
            }
        }

        public void Close()
        {
            _Close(true);
        }

        public uint SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse)
        {
            Open();

            // The request goes out on the current connection first; if routing later redirects,
            // the stored copy resends it on the new connection under the same transaction id.
            uint transactionId = _lowerStream.SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior);

            if (State != StreamState.Open) // Routing must be retrieved before we send this. So store it off for now.
            {
                // The routing request itself is sent while Opening, so it is stored first, ahead
                // of any caller requests.
                StoredSendAndReceive storedSendAndReceive = () =>
                {
                    _lowerStream._SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior, transactionId);
                };
                _storedSendAndReceives.Add(storedSendAndReceive);
            }

            return transactionId;
        }

        public void Update(float timeDelta)
        {
            _lowerStream.Update(timeDelta);
        }

        //IStreamEventHandler methods.

        public void OnClose()
        {
            _Close(false);
        }

        //Private methods.

        public void _SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior, uint transactionId)
        {
            _lowerStream._SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior, transactionId);
        }

        private void _Close(bool closeLowerStream)
        {
            _state = StreamState.Closed;
            if (closeLowerStream)
            {
                _lowerStream.Close();
            }

            if (EventHandler != null)
            {
                EventHandler.OnClose();
            }
        }

        private void _SendAndReceiveRouting()
        {
            GetRouteRequest request = new GetRouteRequest();
            request.client_info = _clientInfo;

            SendAndReceive<GetRouteRequest, GetRouteResponse>(
                request,
                _OnSuccess,
                _OnFailure,
                StopReceivingBehavior.OnSingleResponse);
        }

        private void _ExecuteStoredSendAndReceives()
        {
            foreach (StoredSendAndReceive storedSendAndReceive in _storedSendAndReceives)
            {
                storedSendAndReceive();
            }
        }

        /// <summary>
        /// A null server means the current connection is the right one, so the already sent
        /// requests need no replay and the list is cleared.
        /// </summary>
        private void _OnSuccess(uint transactionId, GetRouteResponse response)
        {
            if (response.status == Status.SUCCESS)
            {
                if (response.server == null)
                {
                    _state = StreamState.Open;
                    _storedSendAndReceives.Clear();
                }
                else
                {
                    // The replay starts with the stored routing request, whose success callback is
                    // again this method; the list is not cleared here and the state stays Opening.
                    _reopenLowerStream(response.server.host, response.server.port);

                    _ExecuteStoredSendAndReceives();
                }
            }
            else
            {
                // A non-success status drops stored requests and closes only this layer, telling
                // the handler but leaving the lower stream open.
                _storedSendAndReceives.Clear();
                _Close(false);
            }
        }

        private void _OnFailure(uint transactionId, StreamError error)
        {
            // Stored requests are dropped on routing failure, and the state returns to Closed so Open retries.
            _storedSendAndReceives.Clear();
            _state = StreamState.Closed;
        }

        // Private members

        private ClientInfo _clientInfo;
        private ReopenLowerStream _reopenLowerStream;
        private IStream _lowerStream;
        private StreamState _state;
        private List<StoredSendAndReceive> _storedSendAndReceives;

        private delegate void StoredSendAndReceive();
    }
}
