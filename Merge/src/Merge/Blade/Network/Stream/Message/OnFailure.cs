/*
 * Failure callback given the request's transaction id and a StreamError value.
 */
namespace Merge.Blade.Network.Stream.Message
{
	public delegate void OnFailure(uint transactionId, StreamError netErrorType);
}
