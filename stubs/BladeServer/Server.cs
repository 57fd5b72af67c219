// Stands in for the game's server (the Blade backend), which can't be had: a plain server on
// loopback that reads the client's framing (NetMessages.Header, three fixed32 fields = 15 bytes, then
// the protobuf body; command_id = CRC32 of the request type's full name) and answers each request
// with its response type and the same transaction id (Answers.cs). Optionally it speaks TLS with a
// certificate it is given. No rules of the real game beyond what the client needs to see its data again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NetMessages;
using ProtoBuf.Meta;

namespace BladeServer
{
	public sealed partial class Server : IDisposable
	{
		public const string Host = "127.0.0.1";
		const int HeaderSize = 15;
		const uint MaxBodySize = 16 << 20;

		static readonly TypeModel Model = new Merge.Blade.NetMessagesSerializer();
		// command id -> request type, for every *Request type of NetMessages.
		static readonly Dictionary<uint, Type> RequestTypes = new Dictionary<uint, Type>();

		readonly TcpListener _listener;
		readonly X509Certificate2 _certificate;
		readonly List<TcpClient> _clients = new List<TcpClient>();
		readonly HashSet<Type> _unanswered = new HashSet<Type>();
		int _connectionCount;

		static Server()
		{
			foreach (Type type in typeof(Header).Assembly.GetTypes())
				if (type.Namespace == "NetMessages" && type.Name.EndsWith("Request", StringComparison.Ordinal))
					RequestTypes.Add(CommandId(type), type);
		}

		// port 0 = any free port (see Port). With a certificate every connection is TLS (SslStream).
		public Server(int port = 0, X509Certificate2 certificate = null)
		{
			_certificate = certificate;
			_listener = new TcpListener(IPAddress.Parse(Host), port);
			_listener.Start();
			Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
			Schedules.Add(new TournamentSchedule { id = 1, name = "Weekly", status = TournamentStatus.ACTIVATED, start_time = Now - 86400, end_time = Now + 6 * 86400 });
			Task.Run(AcceptLoop);
		}

		public int Port { get; }

		// Connections accepted so far.
		public int ConnectionCount { get { return Volatile.Read(ref _connectionCount); } }

		// Set: this instance is a gateway; it answers GetRoute with this server and nothing else.
		// Null: GetRoute is answered without a server (the client is already where it should be).
		public NetMessages.Server Route { get; set; }

		// Requests of this type get no answer from now on.
		public void LeaveUnanswered(Type requestType)
		{
			lock (_gate) _unanswered.Add(requestType);
		}

		// Closes every client connection from the server's side.
		public void DropConnections()
		{
			lock (_clients)
			{
				foreach (TcpClient client in _clients) client.Close();
				_clients.Clear();
			}
		}

		public void Dispose()
		{
			_listener.Stop();
			DropConnections();
		}

		// Same reflected CRC32 (0xEDB88320) over the ASCII full type name as the client's message layer.
		public static uint CommandId(Type messageType)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in Encoding.ASCII.GetBytes(messageType.ToString()))
			{
				crc ^= b;
				for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return ~crc;
		}

		async Task AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try { client = await _listener.AcceptTcpClientAsync(); }
				catch (Exception) { return; }
				Interlocked.Increment(ref _connectionCount);
				lock (_clients) _clients.Add(client);
				_ = Task.Run(() => Serve(client));
			}
		}

		async Task Serve(TcpClient client)
		{
			try
			{
				Stream stream = client.GetStream();
				if (_certificate != null)
				{
					SslStream ssl = new SslStream(stream, false);
					await ssl.AuthenticateAsServerAsync(_certificate);
					stream = ssl;
				}
				Session session = new Session();
				byte[] headerBytes = new byte[HeaderSize];
				while (true)
				{
					await stream.ReadExactlyAsync(headerBytes);
					Header header = (Header)Model.Deserialize(new MemoryStream(headerBytes), null, typeof(Header));
					Type requestType;
					// Not the client's framing: hang up.
					if (header.length > MaxBodySize || !RequestTypes.TryGetValue(header.command_id, out requestType)) break;
					byte[] body = new byte[header.length];
					await stream.ReadExactlyAsync(body);
					object request = Model.Deserialize(new MemoryStream(body), null, requestType);
					object response;
					lock (_gate) response = _unanswered.Contains(requestType) ? null : Answer(session, request);
					if (response != null) await stream.WriteAsync(Frame(header.transaction_id, response));
				}
			}
			catch (Exception)
			{
				// End of stream, a dropped connection or a refused handshake end the session.
			}
			finally
			{
				lock (_clients) _clients.Remove(client);
				client.Close();
			}
		}

		static byte[] Frame(uint transactionId, object response)
		{
			MemoryStream body = new MemoryStream();
			Model.Serialize(body, response);
			Header header = new Header { command_id = CommandId(response.GetType()), transaction_id = transactionId, length = (uint)body.Length };
			MemoryStream frame = new MemoryStream();
			Model.Serialize(frame, header);
			body.WriteTo(frame);
			return frame.ToArray();
		}
	}
}
