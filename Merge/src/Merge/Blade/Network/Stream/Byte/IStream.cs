namespace Merge.Blade.Network.Stream.Byte
{
	public interface IStream
	{
		#region Properties (2)

		// Set before opening stream 
		IStreamEventHandler EventHandler { set; }
		/// Returns the current state of the stream.
		StreamState State { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// EventHandler must be set before this call, since the result of opening is reported
		/// through the handler's OnOpen or OnError.
		/// </summary>
		void Open();

		/// Closes the stream abruptly.
		void Close();

		/// Writes a message into the stream for the current transaction.
		void Write(byte[] data);

		/// Indicates to the stream to expect new incoming bytes.
		void Read();

		// Called every frame: for internal stream maintenance or any other activity that requires regular servicing.
		void Update();

		/// Do not use it!! Can only be used within the assembly, reserved for future extending
		global::System.IO.Stream _InnerStream { get; }

		#endregion Methods
	}
}
