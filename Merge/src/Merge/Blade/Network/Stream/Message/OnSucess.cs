namespace Merge.Blade.Network.Stream.Message
{
	/// <summary>
	/// Callback delegate for sucessfull processing of ReceiveMessage (server message)
	/// </summary>
	/// <param name="transactionId"></param>
	/// <param name="receivedMessage"></param>
	public delegate void OnSuccess<TReceiveMessage>(uint transactionId, TReceiveMessage receivedMessage);
}
