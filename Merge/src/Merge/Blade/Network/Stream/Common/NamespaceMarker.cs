namespace Merge.Blade.Network.Stream.Common
{
	/// <summary>
	/// CoinAccount.cs and Notifications.cs import this namespace but use nothing from it; this
	/// empty type is only here so that the namespace exists.
	/// </summary>
	internal static class NamespaceMarker
	{
	}
}
