/*
 * Turns a byte stream into a request/response message channel. Each request gets a transaction id,
 * is serialized behind a header, and is matched to its response by that id. Requests made while
 * the byte stream is not open wait in a queue and are sent when it opens; once sent, each request
 * becomes a response handler keyed by its id. Byte stream events reach this class through a nested
 * adapter, and one outstanding read is re-armed after each batch of data. Update must be called
 * regularly to age queued requests and handlers against the optional timeout, and any close fails
 * every pending handler and queued request.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using Byte = Merge.Blade.Network.Stream.Byte;

namespace Merge.Blade.Network.Stream.Message {
    public class Stream : IStreamEventHandler, IStream {
        private delegate string GetMessageName();
        private delegate byte[] SerializeMessage();
        private delegate void OnSuccess(uint transactionId, byte[] response);
        /// <summary>
        /// Adapter registered as the byte stream's event handler; each explicit interface method
        /// forwards to a private method of the owning Stream, which a nested class is allowed to
        /// call.
        /// </summary>
        private class _ByteStreamEventHandler : Byte.IStreamEventHandler {
            private Stream _stream;

            public _ByteStreamEventHandler(Stream stream) {
                _stream = stream;
            }

            void Byte.IStreamEventHandler.OnOpen() {
                _stream._OnByteStreamOpen();
            }
            void Byte.IStreamEventHandler.OnClose() {
                _stream._OnByteStreamClose();
            }
            void Byte.IStreamEventHandler.OnRead(byte[] data) {
                _stream._OnByteStreamRead(data);
            }
            void Byte.IStreamEventHandler.OnError(StreamError error) {
                _stream._OnByteStreamError(error);
            }
        }

        /// <summary>
        /// A request that has no response handler yet. Its callbacks are type-erased so one
        /// non-generic queue can hold requests of any message types. WaitTime counts only time
        /// spent in the queue; once the request is sent, its handler starts its own count at zero.
        /// </summary>
        private class _Request {
            private OnSuccess _onSuccess; 
            private OnFailure _onFailure;
            private StopReceivingBehavior _stopReceivingBehavior; 
            private uint _transactionId;
            private SerializeMessage _serializeMessage;
            private GetMessageName _messageName;
            private float _waitTime;

            private _Request(OnSuccess onSuccess, OnFailure onFailure,
                             StopReceivingBehavior stopReceivingBehavior,
                             uint transactionId, SerializeMessage serializeMessage,
                             GetMessageName messageName) {
                _onSuccess = onSuccess;
                _onFailure = onFailure;
                _stopReceivingBehavior = stopReceivingBehavior;
                _transactionId = transactionId;
                _serializeMessage = serializeMessage;
                _messageName = messageName;
                _waitTime = 0;
            }

            public static _Request Create<TRequestMessage, TResponseMessage>(TRequestMessage request, Merge.Blade.Network.Stream.Message.OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior, uint transactionId) {

                // A response that fails to deserialize into TResponseMessage is reported through
                // onFailure as StreamError.Network instead of reaching onSuccess. Both callbacks
                // receive the id captured at creation, not the lambda parameter.
                OnSuccess onSuccessCb = (uint transactonId, byte[] response) => {
                    TResponseMessage message;
                    try {
                        message = Serializer.DeserializeMessage<TResponseMessage>(response);
                    } catch {
                        onFailure(transactionId, StreamError.Network);
                        return;
                    }
                    onSuccess(transactionId, message);
                };

                // Serialization is deferred until _Send runs, so the captured request object is
                // read at send time, not at creation.
                SerializeMessage serializeMessage = () => {
                    return Serializer.SerializeMessage<TRequestMessage>(request);
                };

                // The full name of the request type feeds the command id computed in _Send, so
                // renaming or moving a request type changes the id that is sent.
                GetMessageName messageName = () => {
                    return typeof(TRequestMessage).ToString();
                };

                return new _Request(onSuccessCb, onFailure, stopReceivingBehavior,
                                    transactionId, serializeMessage, messageName);
            }

            /// <summary>
            /// Exceptions from the caller's failure callback are swallowed so that one throwing
            /// callback cannot stop the loops that fail the other pending requests.
            /// </summary>
            public void InvokeOnFailure(StreamError error) {
                try {
                    _onFailure(_transactionId, error);
                } catch {
                    // catch all
                }
            }

            public byte[] SerializedMessage() {
                return _serializeMessage();
            }

            public string MessageName {
                get {
                    return _messageName();
                }
            }

            public OnSuccess OnSuccessCb {
                get {
                    return _onSuccess;
                }
            }

            public OnFailure OnFailureCb {
                get {
                    return _onFailure;
                }
            }

            public uint TransactionId {
                get {
                    return _transactionId;
                }
            }

            public StopReceivingBehavior StopReceivingBehavior {
                get {
                    return _stopReceivingBehavior;
                }
            }

            public float WaitTime {
                get {
                    return _waitTime;
                }
                set {
                    _waitTime = value;
                }
            }
        }

        /// <summary>
        /// Waiting state for a sent request, stored in _responseHandlers under its transaction id.
        /// _waitTime starts at the default zero and is never reset by a response, so with a timeout
        /// set even a handler that keeps receiving is failed once its total age passes the timeout.
        /// </summary>
        private class _ResponseHandler {
            private OnSuccess _onSuccess;
            private OnFailure _onFailure;
            private StopReceivingBehavior _stopReceivingBehavior;
            private float _waitTime; 

            public _ResponseHandler(OnSuccess onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior) {
                _onSuccess = onSuccess;
                _onFailure = onFailure;
                _stopReceivingBehavior = stopReceivingBehavior;
            }

            /// <summary>
            /// Also absorbs exceptions thrown by the caller's onSuccess, so _ProcessReceivedData
            /// keeps draining the remaining messages after a throwing callback.
            /// </summary>
            public void InvokeOnSuccess(uint transactionId, byte[] response) {
                try {
                    _onSuccess(transactionId, response);
                } catch {
                    //catch all
                }
            }

            public void InvokeOnFailure(uint transactionId, StreamError error) {
                try {
                    _onFailure(transactionId, error);
                } catch {
                    // catch all
                }
            }

            public StopReceivingBehavior StopReceivingBehavior {
                get {
                    return _stopReceivingBehavior;
                }
            }

            public float WaitTime {
                get {
                    return _waitTime;
                }
                set {
                    _waitTime = value;
                }
            } 
        }

        private readonly Byte.IStream _stream;
        /// <summary>
        /// Null turns off both timeout passes in Update; otherwise the value is compared against
        /// the summed timeDelta values.
        /// </summary>
        private readonly float? _responseTimeout;
        private readonly Merge.Blade.Network.Security.Crc32 _crc32;
        private readonly Parser _parser;
              
        /// <summary>
        /// Last id handed out; it is incremented before use, so the first id after construction or
        /// after a close is 1.
        /// </summary>
        private uint _nextTransactionId;
        /// <summary>
        /// True while a read on the byte stream is outstanding, so _Receive issues at most one read
        /// at a time.
        /// </summary>
        private bool _readRequested;

        /// <summary>
        /// Requests waiting for the byte stream to open, kept in call order.
        /// </summary>
        private LinkedList<_Request> _requests;
        /// <summary>
        /// Response handlers keyed by boxed uint transaction id; insertion order makes the close
        /// and timeout loops fail handlers in the order they were added.
        /// </summary>
        private OrderedDictionary _responseHandlers;

        public Stream(Byte.IStream stream, ProtoBuf.Meta.TypeModel[] typeModels = null,
                      float? responseTimeout = null) {
            _stream = stream;
            // Routes the byte stream's open, close, read and error events into this instance;
            // setting another handler on that stream would cut this class off from those events.
            _stream.EventHandler = new _ByteStreamEventHandler(this);
            _responseTimeout = responseTimeout;
            _crc32 = new Security.Crc32();
            _parser = new Parser(typeModels);

            _nextTransactionId = 0;
            _readRequested = false;

            _requests = new LinkedList<_Request>();
            _responseHandlers = new OrderedDictionary();
                                    
            EventHandler = null;
        }

        /// <summary>
        /// Upper-layer observer that is told about every close; it can be set from outside but is
        /// read only inside this class.
        /// </summary>
        public IStreamEventHandler EventHandler {
            private get;
            set;
        }

        public StreamState State {
            get {
                return _stream.State;
            }
        }

        public void Open() {
            _stream.Open();
        }

        public void Close() {
            _Close(true, StreamError.ClientInitiated);
        }

        public uint SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage request,
                                                                      Merge.Blade.Network.Stream.Message.OnSuccess<TResponseMessage> onSuccess,
                                                                      OnFailure onFailure,
                                                                      StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse) {
            // Ids start at one and restart on every close, so an id is unique only within one
            // connection.
            uint transactionId = ++_nextTransactionId;
            _SendAndReceive(request, onSuccess, onFailure, stopReceivingBehavior, transactionId);
            return transactionId;
        }

        /// <summary>
        /// Timed-out handlers are failed before queued requests are aged, and the byte stream is
        /// updated last.
        /// </summary>
        public void Update(float timeDelta) {
            _UpdateResponseHandler(timeDelta);
            _UpdateRequests(timeDelta);
            _stream.Update();
        }
                      
        #region internal_methods
        /// <summary>
        /// Treats a close reported from outside as a network failure and does not close the byte
        /// stream.
        /// </summary>
        public void OnClose() {
            _Close(false, StreamError.Network);
        }

        public void _SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage request,
                                                                      Merge.Blade.Network.Stream.Message.OnSuccess<TResponseMessage> onSuccess,
                                                                      OnFailure onFailure,
                                                                      StopReceivingBehavior stopReceivingBehavior,
                                                                      uint transactionId) {
            var req = _Request.Create(request, onSuccess, onFailure, stopReceivingBehavior, transactionId);
            // When the stream is open, the request is written at once and its handler is
            // registered before a read is armed; otherwise the request is queued, Open is called,
            // and _OnByteStreamOpen sends it later.
            if (_stream.State == StreamState.Open) {
                _Send(req);
                _AddResponseHandler(req);
                _Receive();
            } else {
                _requests.AddLast(req);
                Open();
            }
        }
        #endregion // internal_methods

        #region lower_event_stream_callbacks
        private void _OnByteStreamOpen() {
            _SendAndReceiveForAllRequests();
        }

        private void _OnByteStreamClose() {
            _Close(false, StreamError.ServerInitiated);
        }

        private void _OnByteStreamRead(byte[] data) {
            _ProcessReceivedData(data);
        }

        private void _OnByteStreamError(StreamError error) {
            _Close(false, error);
        }
        #endregion // lower_event_stream_callbacks

        #region internal_methods
        /// <summary>
        /// Shared by client closes, server closes, errors and outside close notices; only a client
        /// close also closes the byte stream. Because ids are reset, a later connection hands out
        /// ids from 1 again.
        /// </summary>
        private void _Close(bool closeLowerStream, StreamError error) {
            if (closeLowerStream) {
                _stream.Close();
            }

            _nextTransactionId = 0;
            _readRequested = false;

            // The observer is notified before any failure callback runs.
            if (EventHandler != null) {
                EventHandler.OnClose();
            }

            _InvokeFailureHandlersOnClose(error);
        }

        /// <summary>
        /// Sends the queued requests in queue order, registering each one's handler right after it,
        /// then arms a single read for all of them.
        /// </summary>
        private void _SendAndReceiveForAllRequests() {
            if (_requests.Count > 0) {
                foreach (var request in _requests) {
                    _Send(request);
                    _AddResponseHandler(request);
                }
                _requests.Clear();

                _Receive();
            }
        }

        /// <summary>
        /// Writes the header and the body as two separate writes; header.length is the body's byte
        /// count, and command_id is the CRC-32 of the ASCII request type name.
        /// </summary>
        private void _Send(_Request request) {
            byte[] serializedMessage = request.SerializedMessage();
            NetMessages.Header header = new NetMessages.Header();
            header.command_id = _crc32.ComputeChecksum(Encoding.ASCII.GetBytes(request.MessageName));
            header.transaction_id = request.TransactionId;
            header.length = (uint)serializedMessage.Length;
            _stream.Write(Serializer.SerializeMessage(header));
            _stream.Write(serializedMessage);
        }

        private void _Receive() {
            // A call made while a read is pending does nothing; _ProcessReceivedData clears the
            // flag and arms the next read.
            if (!_readRequested) {
                _stream.Read();
                _readRequested = true;
            }
        }

        private void _ProcessReceivedData(byte[] data) {
            // Cleared first because the pending read has just completed with this data.
            _readRequested = false;

            // The parser buffers partial data across reads, and the loop handles every complete
            // message it returns until it returns null.
            _parser.Add(data);
            Message message = _parser.RemoveMessage();
            while (message != null) {
                uint transactionId = message.Header.transaction_id;
                _ResponseHandler handler = (_ResponseHandler)_responseHandlers[transactionId];
                // A message whose id has no handler, such as a late reply after a timeout or a
                // second reply to a single-response request, is dropped.
                if (handler != null) {
                    handler.InvokeOnSuccess(transactionId, message.MessageData);
                    // Only single-response handlers are removed here; handlers with other
                    // behaviors keep receiving until a timeout or a close.
                    if (handler.StopReceivingBehavior == StopReceivingBehavior.OnSingleResponse) {
                        _responseHandlers.Remove(transactionId);
                    }
                }
                message = _parser.RemoveMessage();
            }

            // Re-arms the read even when no handlers remain, so incoming data keeps being consumed
            // while the stream is open.
            _Receive();
        }

        private void _AddResponseHandler(_Request request) {
            _ResponseHandler handler = new _ResponseHandler(request.OnSuccessCb, request.OnFailureCb, request.StopReceivingBehavior);
            // A request that RoutedStream replays after a redirect keeps its id, and its handler
            // takes the place of the one left from the connection it was first sent on.
            _responseHandlers[request.TransactionId] = handler;
        }
        #endregion // internal_methods

        #region time_out_handling
        private void _InvokeFailureHandlersOnClose(StreamError error) {
            // Both collections are swapped out before any callback runs, so a callback that sends
            // a new request puts it in the fresh collections, where this close neither fails it
            // nor touches it during enumeration.
            OrderedDictionary oldHandlers = _responseHandlers;
            _responseHandlers = new OrderedDictionary();

            LinkedList<_Request> oldRequests = _requests;
            _requests = new LinkedList<_Request>();

            // Sent requests are failed before queued ones.
            foreach (DictionaryEntry pair in oldHandlers) {
                ((_ResponseHandler)pair.Value).InvokeOnFailure(((uint)pair.Key), error);
            }

            foreach (_Request request in oldRequests) {
                request.InvokeOnFailure(error);
            }
        }

        /// <summary>
        /// Ages the queued requests. With a timeout of 7 and a delta of 1 per call, a request is
        /// failed on the eighth Update, when its WaitTime of 8 exceeds 7.
        /// </summary>
        private void _UpdateRequests(float timeDelta) {
            if (_responseTimeout.HasValue) {
                List<_Request> timedOut = new List<_Request>();
                var node = _requests.First;
                while (node != null) {
                    node.Value.WaitTime += timeDelta;
                    // Read before Remove, which clears the removed node's links.
                    var next = node.Next;
                    if (_responseTimeout.HasValue && node.Value.WaitTime > _responseTimeout.Value) {
                        timedOut.Add(node.Value);
                        _requests.Remove(node);
                    }
                    node = next;
                }

                // Callbacks run only after the walk over the queue, so any change they make to
                // _requests happens outside that walk.
                foreach (_Request request in timedOut) {
                    request.InvokeOnFailure(StreamError.ClientTimeout);
                }
            }
        }

        /// <summary>
        /// Applies the same aging to sent requests. Entries are collected during enumeration and
        /// removed afterwards, because an OrderedDictionary cannot be changed while it is being
        /// enumerated.
        /// </summary>
        private void _UpdateResponseHandler (float timeDelta) {
            if (_responseTimeout.HasValue) {
                List<uint> timeoutTransIds = new List<uint>();
                List<_ResponseHandler> toInvoke = new List<_ResponseHandler>();
                foreach (DictionaryEntry pair in _responseHandlers) {
                    _ResponseHandler handler = ((_ResponseHandler)pair.Value);
                    handler.WaitTime += timeDelta;
                    if (_responseTimeout.HasValue && handler.WaitTime > _responseTimeout.Value) {
                        toInvoke.Add(handler);
                        timeoutTransIds.Add(((uint)pair.Key));
                    }
                }

                // Handlers are removed before their callbacks run, so a callback finds its handler
                // gone and a late response for that id is dropped.
                foreach (uint timedOutTransId in timeoutTransIds) {
                    _responseHandlers.Remove(timedOutTransId);
                }

                int cnt = timeoutTransIds.Count;
                for (int i = 0; i < cnt; ++i) {
                    toInvoke[i].InvokeOnFailure(timeoutTransIds[i], StreamError.ClientTimeout);
                }
            }
        }
        #endregion // time_out_handling
    }
}
