/*
 * Wraps a lower message stream and counts it as open only after a CreateAccountRequest, built from
 * the client info and account id, gets a reply with status SUCCESS or ACCOUNT_ID_ALREADY_EXISTS.
 * _CreateSendAndReceiveCallable captures that request and its callbacks in a closure, the
 * constructor and Login rebuild it, and Open sends it. SendAndReceive opens first and then sends
 * straight through without waiting for the account reply, while SendAndReceiveUnauthenticated
 * skips the open step. Closes flow upward: the stream registers as the lower stream's event
 * handler and passes closes on to its own EventHandler.
 */
using System;
using System.IO;
using System.Security.Authentication;
using NetMessages;

namespace Merge.Blade.Network.Stream.Message
{
    public class AuthenticatedStream : IStreamEventHandler, IStream
    {
        public AuthenticatedStream(ClientInfo clientInfo, string stringAccountId, OnSuccess<CreateAccountResponse> onSuccess, OnFailure onFailure, IStream lowerStream)
        {
            State = StreamState.Closed;
            _lowerStream = lowerStream;

            _CreateSendAndReceiveCallable(clientInfo, stringAccountId, onSuccess, onFailure);

            EventHandler = null;
            // Registering as the lower stream's handler routes its OnClose here, which marks this
            // stream Closed and forwards the close upward.
            _lowerStream.EventHandler = this;
        }

        /// <summary>
        /// Replaces the stored request and callbacks, so later opens use the new account id; a
        /// Closed stream opens, which sends the request, while Opening or Open sends it at once.
        /// </summary>
        public void Login(ClientInfo clientInfo, string stringAccountId, OnSuccess<CreateAccountResponse> onSuccess, OnFailure onFailure)
        {
            _CreateSendAndReceiveCallable(clientInfo, stringAccountId, onSuccess, onFailure);

            switch (State)
            {
                case StreamState.Closed:
                    Open();
                    break;
                case StreamState.Opening:
                case StreamState.Open:
                    _sendAndReceiveForCreateAccount();
                    break;
            }
        }

        // IStream methods.

        public IStreamEventHandler EventHandler
        {
            private get; set;
        }

        public StreamState State
        {
            get; set;
        }

        public void Open()
        {
            // Only the Open state skips the send, so while a reply is pending each call, including
            // each SendAndReceive, sends another create-account request.
            if (State != StreamState.Open)
            {
                State = StreamState.Opening;
                _sendAndReceiveForCreateAccount();
            }
        }

        public void Close()
        {
            _Close(true);
        }

        /// <summary>
        /// The lower stream is closed before the state changes, and the handler is told last;
        /// OnClose passes false because the lower stream has already closed.
        /// </summary>
        private void _Close(bool closeLowerStream)
        {
            if (closeLowerStream)
            {
                _lowerStream.Close();
            }

            State = StreamState.Closed;
            if (EventHandler != null)
            {
                EventHandler.OnClose();
            }
        }

        public uint SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse)
        {
            // Open returns without waiting, so the message reaches the lower stream even before
            // the account reply arrives.
            Open();

            return _lowerStream.SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior);
        }

        public uint SendAndReceiveUnauthenticated<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse)
        {
            return _lowerStream.SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior);
        }

        public void Update(float timeDelta)
        {
            _lowerStream.Update(timeDelta);
        }

        public void _SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior, uint transactionId)
        {
            _lowerStream._SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior, transactionId);
        }

        // IStreamEventHandler methods.

        public void OnClose ()
        {
            _Close(false);
        }

        private void _CreateSendAndReceiveCallable(ClientInfo clientInfo, string stringAccountId, OnSuccess<CreateAccountResponse> onSuccess, OnFailure onFailure)
        {
            CreateAccountRequest request = new CreateAccountRequest();
            request.client_info = clientInfo;
            request.string_account_id = stringAccountId;

            OnSuccess<CreateAccountResponse> onAuthSuccess = (transactionId, response) =>
            {
                // Any other status leaves the state unchanged, yet the response still reaches the
                // caller's onSuccess, which must check the status itself.
                switch (response.status)
                {
                    case Status.SUCCESS: // Success for new account.
                    case Status.ACCOUNT_ID_ALREADY_EXISTS: // Success for existing account.
                        State = StreamState.Open;
                        break;
                }

                onSuccess(transactionId, response);
            };

            OnFailure onAuthFailure = (transactionId, error) =>
            {
                // A failed request returns the state to Closed, so the next Open or Login sends it
                // again.
                State = StreamState.Closed;
                onFailure(transactionId, error);
            };

            _sendAndReceiveForCreateAccount = () =>
            {
                _lowerStream.SendAndReceive(request, onAuthSuccess, onAuthFailure, StopReceivingBehavior.OnSingleResponse);
            };
        }

        /// Members
        IStream _lowerStream;

        private delegate void _SendAndReceiveOp();
        private _SendAndReceiveOp _sendAndReceiveForCreateAccount;
    }
}
