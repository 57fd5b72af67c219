/*
 * Two receive modes; SendAndReceive defaults to OnSingleResponse when none is passed.
 */
namespace Merge.Blade.Network.Stream.Message
{
	public enum StopReceivingBehavior
	{
		OnSingleResponse, OnDemand
	}
}
