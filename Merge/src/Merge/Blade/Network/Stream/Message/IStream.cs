namespace Merge.Blade.Network.Stream.Message
{
	/// A corresponding response for a request can be received on multiple invocations of the stream callback,
	/// if the response is large and needs to be fragmented.
	/// Each such transaction is referenced via a transactionId.The stream must be in the open state and application
	/// writers are encouraged to register for events and not attempt any operations until the open event has been fired.
	public interface IStream
	{
		#region Properties (2)

		// Set before opening stream 
		IStreamEventHandler EventHandler
		{
			// Write-only, so the handler cannot be read back from the stream. Keep your own
			// reference if you need it.
			set;
		}

		/// Returns the current state of the stream.
		StreamState State
		{
			// This interface gives no setter, so callers only read the state.
			get;
		}

		#endregion Properties

		#region Methods


		/// <summary>
		/// Ids from SendAndReceive are never 0 and wrap from uint.MaxValue (4294967295) back to 1,
		/// so a stored id of 0 can stand for no request. An id passed to _SendAndReceive must not
		/// clash with one still in flight, or the responses for the two requests cannot be told
		/// apart.
		/// </summary>
		void Open();

		/// As of now it closes from its internal mechanism. Client shouldn't close explicitly
		void Close();

		/// <summary>
		/// Sends a request and registers a callback method that will be invoked on receiving the response
		/// for the request.The stream's maximum duration setting is used to ensure that the callback will
		/// be invoked with an error (if it hasnt already been) when the maximum duration is hit.In such a case,
		/// any responses that might come back from the server at a later time in terms of the same transaction
		/// will be dropped.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="onSuccess"></param>
		/// <param name="onFailure"></param>
		/// <param name="stopReceivingBehavior"> When OnSingleResponse arrives will stop Receiving, When OnDemand clients needs to call StopReceiving</param>
		/// <returns> transactionID. a unique positive value associated with the request</returns>
		uint SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess,
		                                                       OnFailure onFailure,
		                                                       StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse);

		/// <summary>
		/// To handle Transaction overflow, uint.MaxLimit reached transactionId will start again from 1
		/// </summary>
		/// <param name="timeDelta">  Time passed after last update call </param>
		void Update(float timeDelta);

		/// <summary>
		/// Do not use it!! - Reserved for future use!! Reserved for SRManager with Decrementing TransactionId (AutoFire) support
		/// </summary>
		/// <param name="message"></param>
		/// <param name="onSuccess"></param>
		/// <param name="onFailure"></param>
		/// <param name="stopReceivingBehavior"></param>
		/// <param name="transactionId"> to use different transactionId (0, uint.MaxLimit] , none-zero and do not reuse negative transaction Id until GetNextTransactionId reaches to 1</param>
		void _SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, OnSuccess<TResponseMessage> onSuccess, OnFailure onFailure, StopReceivingBehavior stopReceivingBehavior, uint transactionId);

		#endregion Methods
	}
}
