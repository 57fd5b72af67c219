using System;
using System.Collections;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace Merge.Blade.Network.Stream.Byte
{
	/// <summary>
	/// TLS layer over a lower byte stream. Socket callbacks only queue operations; Update runs them
	/// on the caller's thread, so handlers never fire from a worker thread.
	/// </summary>
	internal class TlsStream : Stream
	{
		public TlsStream(string host, X509Certificate2 caCertificate, IStream lowerStream)
		{
			_caCertificate = caCertificate;
			LowerStream = lowerStream;
			_stream = null;
			_operations = null;
			SetHost(host);
		}

		// Sets the host name used for TLS certificate validation, which can differ from the box we actually connect to.
		public void SetHost(string host)
		{
			_host = host;
		}

		// Stream Overrides

		public override StreamState State
		{
			get
			{
				if (LowerStream.State == StreamState.Closed)
				{
					return StreamState.Closed;
				}
				else if (_stream == null || _stream.IsAuthenticated == false)
				{
					return StreamState.Opening;
				}
				else
				{
					return StreamState.Open;
				}
			}
		}

		public override void Open()
		{
			// A new connection gets a new queue, as in TcpStream: a close just before (a redirect)
			// leaves _OnCloseOp in the old one, which would drop the new connection's results.
			if (LowerStream.State == StreamState.Closed)
			{
				// Synchronized because async completions enqueue from other threads while Update
				// dequeues.
				_operations = Queue.Synchronized(new Queue());
			}

			base.Open();
		}

		public override void Close()
		{
			_Close(true);

			// Queued after _Close's own cleanup op, so it is dropped with the queue, as in
			// TcpStream: a close asked for by the layer above is not reported back to it.
			_Enqueue(OnClose);
		}

		public override void Write(byte[] data)
		{
			IAsyncResult result = null;
			try
			{
				result = _stream.BeginWrite(data, 0, data.Length, _OnWrite, null);
			}
			catch (Exception e)
			{
				if ((e as IOException) != null || (e as ObjectDisposedException) != null)
				{
					_EnqueueOnLocalError(StreamError.Network);
					return;
				}
				else
				{
					throw;
				}
			}

			// A synchronous completion skips the async callback's work, so it is finished here
			// instead; without this the write would never be ended.
			if (result.CompletedSynchronously)
			{
				_OnWriteCompleted(result);
			}
		}

		public override void Read()
		{
			byte[] readBuffer = new byte[_ReadBufferSize];
			IAsyncResult result = null;
			try
			{
				result = _stream.BeginRead(readBuffer, 0, readBuffer.Length, _OnRead, readBuffer);
			}
			catch (Exception e)
			{
				if ((e as IOException) != null || (e as ObjectDisposedException) != null)
				{
					_EnqueueOnLocalError(StreamError.Network);
					return;
				}
				else
				{
					throw;
				}
			}

			if (result.CompletedSynchronously)
			{
				_OnReadCompleted(result);
			}
		}

		public override void Update()
		{
			base.Update();

			// Drains until the queue is empty (InvalidOperationException) or has been dropped by
			// _OnCloseOp (NullReferenceException).
			while (true)
			{
				Operation op = null;
				try
				{
					op = (Operation)_operations.Dequeue();
				}
				catch (NullReferenceException)
				{
					break;
				}
				catch (InvalidOperationException)
				{
					break;
				}

				if (op != null)
				{
					try
					{
						// An operation that throws is swallowed so the remaining queued operations
						// still run.
						op();
					}
					catch
					{ }
				}
			}
		}

		// Do not expose more than needed!
		public override global::System.IO.Stream _InnerStream
		{
			get
			{
				return _stream;
			}
		}

		public override void OnOpen()
		{
			// The lower stream is left open when the SslStream is closed, so closing it is decided
			// separately in _Close.
			_stream = new SslStream(LowerStream._InnerStream, true, _ValidateRemoteCertificate);

			IAsyncResult result = null;
			try
			{
				result = _stream.BeginAuthenticateAsClient(_host, _OnAuthenticate, null);
			}
			catch (Exception e)
			{
				if ((e as AuthenticationException) != null || (e as ObjectDisposedException) != null)
				{
					_EnqueueOnLocalError(StreamError.Network);
					return;
				}
				else
				{
					throw;
				}
			}

			if (result.CompletedSynchronously)
			{
				_OnAuthenticateCompleted(result);
			}
		}

		public override void OnError(StreamError error)
		{
			// The lower stream reported this error, so it is not closed again from here.
			_Close(false);

			base.OnError(error); // Call base onError after _Close().
		}

		// Private

		private void _OnLocalError(StreamError error)
		{
			_Close(true);

			base.OnError(error); // Call base onError after _Close().
		}

		private void _Close(bool closeLowerStream)
		{
			if (_stream != null)
			{
				_stream.Close();
				_stream = null;
			}

			if (closeLowerStream)
			{
				LowerStream.Close();
			}

			// All it takes to close ourselves, is to know our buffered operations are finished, the operations do a a final cleanup.
			_Enqueue(_OnCloseOp);
		}

		private void _OnCloseOp()
		{
			_operations = null;
		}

		private void _OnWrite(IAsyncResult result)
		{
			if (!result.CompletedSynchronously)
			{
				_OnWriteCompleted(result);
			}
		}

		private void _OnWriteCompleted(IAsyncResult result)
		{
			try
			{
				// A write still pending when Close dropped the stream ends with it.
				SslStream stream = _stream;
				if (stream == null)
				{
					return;
				}
				stream.EndWrite(result);
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				_EnqueueOnLocalError(StreamError.Network);
			}
		}

		private void _OnRead(IAsyncResult result)
		{
			if (!result.CompletedSynchronously)
			{
				_OnReadCompleted(result);
			}
		}

		private void _OnReadCompleted(IAsyncResult result)
		{
			// First cast to byte array is required to actually retrieve the array type.
			byte[] readBuffer = (byte[])result.AsyncState;
			int bytesRead = 0;
			try
			{
				// A read still pending when Close dropped the stream ends with it.
				SslStream stream = _stream;
				if (stream == null)
				{
					return;
				}
				bytesRead = stream.EndRead(result);
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				_EnqueueOnLocalError(StreamError.Network);
				return;
			}

			if (bytesRead > 0)
			{
				// Trims to the bytes actually received, e.g. 300 of a 1024-byte buffer gives a
				// 300-byte array.
				Array.Resize(ref readBuffer, bytesRead);
				Operation op = () => OnRead(readBuffer);
				_Enqueue(op);
			}
			else
			{
				int e;
				if (bytesRead == 0)
				{
					// Zero bytes means the peer ended the stream.
					e = (int)StreamError.ServerInitiated;
				}
				else
				{
					e = (int)StreamError.Network;
				}

				StreamError error = (StreamError)e;

				_EnqueueOnLocalError(error);
			}
		}

		private void _OnAuthenticate(IAsyncResult result)
		{
			if (!result.CompletedSynchronously)
			{
				_OnAuthenticateCompleted(result);
			}
		}

		private void _OnAuthenticateCompleted(IAsyncResult result)
		{
			try
			{
				_stream.EndAuthenticateAsClient(result);
			}
			catch (Exception e) when (e is AuthenticationException || e is IOException)
			{
				_EnqueueOnLocalError(StreamError.Network);
				return;
			}

			// Deferred so base.OnOpen runs on the Update thread, not in the TLS callback.
			_Enqueue(_OnAuthenticateCompletedOp);
		}

		private void _OnAuthenticateCompletedOp()
		{
			if (_stream.IsAuthenticated)
			{
				base.OnOpen(); // Call base onOpen only when we have successfully authenticated.
			}
			else
			{
				OnError(StreamError.Network);
				Close();
			}
		}

		private bool _ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			// Chain errors are expected for our own CA and are checked below; the certificate must be present and match the host name.
			if (certificate == null ||
				(errors & SslPolicyErrors.RemoteCertificateNotAvailable) != 0 ||
				(errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
			{
				return false;
			}

			// Built separately so the chain can include our own CA from the extra store, which the
			// platform chain does not trust.
			X509Chain newChain = new X509Chain();
			try
			{
				newChain.ChainPolicy.ExtraStore.Add(_caCertificate);
				newChain.Build(new X509Certificate2(certificate));
			}
			catch (Exception)
			{}

			int chainCount = newChain.ChainElements.Count;
			if (chainCount < 2) // Certificate chain must comprise of cert + root cert (server, CA)
			{
				return false;
			}

			/**
             * Validation starts at level of the server's certificate because server always presents its certificate to the client.
             * Here we check that the top level of the cert chain is our trusted CA.
             * */
			X509ChainElement element = newChain.ChainElements[newChain.ChainElements.Count - 1];
			if (!element.Certificate.Equals(_caCertificate))
			{
				return false;
			}

			// check status for all cert elements
			foreach (X509ChainStatus chainStatus in newChain.ChainStatus)
			{
				// UntrustedRoot is allowed because the root was already shown to equal our CA;
				// unknown revocation status is tolerated as well.
				if (chainStatus.Status != X509ChainStatusFlags.NoError &&
					chainStatus.Status != X509ChainStatusFlags.RevocationStatusUnknown &&
					chainStatus.Status != X509ChainStatusFlags.UntrustedRoot)
				{
					return false;
				}
			}

			return true;
		}

		//
		// Add operation to queue, or drop it if the queue has been deallocated.
		//

		private void _Enqueue(Operation op)
		{
			try
			{
				_operations.Enqueue(op);
			}
			catch (NullReferenceException)
			{ }
		}

		private void _EnqueueOnLocalError(StreamError error)
		{
			Operation op = () => _OnLocalError(error);
			_Enqueue(op);
		}

		// Private members

		private string _host;
		private X509Certificate2 _caCertificate;
		private SslStream _stream;
		private Queue _operations;
		private const int _ReadBufferSize = 1024;
		private delegate void Operation();
	}
}
