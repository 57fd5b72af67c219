namespace Merge.Blade.Network.Stream.Message
{
	/// <summary>
	/// Only OnClose exists here. Errors reach callers through each request's OnFailure.
	/// </summary>
	public interface IStreamEventHandler
	{
		#region Methods (1) 

		/// Called when the stream closes abruptly, if its state is Opening or Open.
		/// Currently StreamError are not passed from stream, it might be added if there's a need
		void OnClose();

		#endregion Methods
	}
}
