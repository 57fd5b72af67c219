namespace Merge.Blade.Network
{
	/// <summary>
	/// Network is first, so default(StreamError) reads as a generic network error rather than a
	/// timeout.
	/// </summary>
	public enum StreamError
	{
		/// <summary>
		/// The error is such that it could be a generic network error.
		/// </summary>
		Network,

		/// <summary>
		/// The stream has been closed by the server, not cleanly.
		/// </summary>
		ServerInitiated,

		/// <summary>
		/// The stream has been closed by the client, not cleanly.
		/// </summary>
		ClientInitiated,

		/// <summary>
		/// The stream was opening but the timeout exceeded.
		/// </summary>
		ClientTimeout
	}
}
