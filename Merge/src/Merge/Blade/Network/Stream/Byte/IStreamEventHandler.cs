namespace Merge.Blade.Network.Stream.Byte
{
	/// <summary>
	/// Assigned through IStream.EventHandler before Open, so it must exist before any OnOpen or
	/// OnError arrives.
	/// </summary>
	public interface IStreamEventHandler
	{
		#region Methods (4)

		// Methods (4) 


		/// Called when the stream opens (indicates readiness to read/write).
		void OnOpen();

		/// Called when the stream closes abruptly.
		void OnClose();

		/// Called when a message is read from the stream.
		void OnRead(byte[] data);

		/// <summary>
		///  On any network error, a report is sent to this method. If there's a stream error the stream connection will be reset.
		/// </summary>
		/// <param name="error"> </param>
		void OnError(StreamError error);

		#endregion Methods
	}
}
