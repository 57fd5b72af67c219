/*
 * Builds and owns a layered client connection: a TCP stream, a TLS stream over it, a message
 * stream over that, a routing layer, and optionally an authentication layer on top. The host and
 * port are derived from a codename and a server type. Open, Close and Update act on the top-most
 * layer that exists, so once the authentication layer has been created, the lower layers are
 * driven only through it. The routing layer is given _ReopenLowerStream, which points the TCP and
 * TLS streams at a new host and port and reopens them.
 */
using Merge.Blade.Network.Security;
using Merge.Blade.Network.Stream.Byte;
using Merge.Blade.Network.Stream.Message;
using System.Text;

namespace Merge.Blade.Network {
    public class System {
        public enum ServerType {
            Production,
            Staging,
            Development,
            Localhost
        }

        /// <summary>
        /// Compared against the sum of the timeDelta values passed to Update, so callers must pass
        /// seconds for this default to mean seven seconds.
        /// </summary>
        private const float _defaultTimeout = 7; //7 seconds

        /// <summary>
        /// Kept so that Login can replace it and pass the new value down to the routing layer.
        /// </summary>
        private NetMessages.ClientInfo _clientInfo; 

        private TcpStream _tcpStream;
        private TlsStream _tlsStream;
        private RoutedStream _routedStream;  
        private AuthenticatedStream _authenticatedStream; 

        /// <summary>
        /// Builds the full stack through the other constructor, then adds the authentication layer;
        /// nothing is opened here.
        /// </summary>
        public System(string codename, ServerType serverType,
                      string stringAccountId, NetMessages.ClientInfo clientInfo,
                      Merge.Blade.Network.Stream.Message.OnSuccess<NetMessages.CreateAccountResponse> onAuthSuccess,
                      OnFailure onAuthFailure,
                      ProtoBuf.Meta.TypeModel[] typeModels = null, float responseTimeout = _defaultTimeout)
            : this(codename, serverType, clientInfo, typeModels, responseTimeout) {
            // _clientInfo is already set, because the chained constructor runs first.
            _authenticatedStream = _CreateAuthenticatedStream(_clientInfo, stringAccountId, onAuthSuccess, onAuthFailure, _routedStream);
        }

        /// <summary>
        /// Builds the stack without authentication; _authenticatedStream stays null until Login is
        /// called.
        /// </summary>
        public System(string codename, ServerType serverType,
                      NetMessages.ClientInfo clientInfo,
                      ProtoBuf.Meta.TypeModel[] typeModels = null, float responseTimeout = _defaultTimeout) {
            _clientInfo = clientInfo;

            string host = _GetHost(codename, serverType);
            uint port = _GetPort(codename);

            _tcpStream = new TcpStream(host, port);
            // TLS wraps the TCP stream and is given the same host name; the message stream sits on
            // top of TLS.
            _tlsStream = new TlsStream(host, CertificateAuthority.GetEvdeniaCaCertificate(), _tcpStream);

            Stream.Message.Stream messageStream = new Stream.Message.Stream(_tlsStream, typeModels, responseTimeout);
            
            _routedStream = new RoutedStream(clientInfo, _ReopenLowerStream, messageStream);
            _authenticatedStream = null;
        }

        public void Open() {
            if (_authenticatedStream != null) {
                _authenticatedStream.Open();
            } else {
                _routedStream.Open();
            }
        }

        /// <summary>
        /// Requires the authentication layer, created either by the first constructor or by Login;
        /// otherwise _authenticatedStream is null.
        /// </summary>
        public uint SendAndReceive<TRequestMessage, TResponseMessage>(TRequestMessage message, 
                                                                        OnSuccess<TResponseMessage> onSuccess, 
                                                                        OnFailure onFailure,
                                                                        StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse) {
            return _authenticatedStream.SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior);
        }

        public void Login(string stringAccountId, NetMessages.ClientInfo clientInfo,
                          OnSuccess<NetMessages.CreateAccountResponse> onAuthSuccess, 
                          OnFailure onAuthFailure) {
            // The routing layer gets the new client info first. The first Login creates and opens
            // the authentication layer, and later calls reuse the existing one.
            _clientInfo = clientInfo;
            _routedStream.SetClientInfo(_clientInfo);
            if (_authenticatedStream == null) {
                _authenticatedStream = _CreateAuthenticatedStream(_clientInfo, stringAccountId, onAuthSuccess, onAuthFailure, _routedStream);
                _authenticatedStream.Open();
            } else {
                _authenticatedStream.Login(_clientInfo, stringAccountId, onAuthSuccess, onAuthFailure);
            }
        }

        /// <summary>
        /// Opens only the routing layer, even when an authentication layer exists.
        /// </summary>
        public void OpenUnAuthenticated() {
            _routedStream.Open();
        }

        /// <summary>
        /// Bypasses the authentication layer and sends directly through the routing layer.
        /// </summary>
        public uint SendAndReceiveUnauthenticated<TRequestMessage, TResponseMessage>(TRequestMessage message,
                                                                                   OnSuccess<TResponseMessage> onSuccess,
                                                                                   OnFailure onFailure,
                                                                                   StopReceivingBehavior stopReceivingBehavior = StopReceivingBehavior.OnSingleResponse) {
            return _routedStream.SendAndReceive(message, onSuccess, onFailure, stopReceivingBehavior);
        }

        public void Close() {
            if (_authenticatedStream != null) {
                _authenticatedStream.Close();
            } else {
                _routedStream.Close();
            }
        }

        public void Update(float timeDelta) {
            if (_authenticatedStream != null) {
                _authenticatedStream.Update(timeDelta);
            } else {
                _routedStream.Update(timeDelta);
            }
        }

        #region callbacks
        /// <summary>
        /// The TLS stream is closed before the peer and host change and reopened afterwards, so the
        /// new connection uses the new values.
        /// </summary>
        private void _ReopenLowerStream(string host, uint port) {  
            _tlsStream.Close();
            _tcpStream.SetPeer(host, port);
            _tlsStream.SetHost(host);
            _tlsStream.Open();
        }
        #endregion // callbacks

        #region static_helpers
        /// <summary>
        /// The same codename always yields the same port, whatever the server type, Localhost
        /// included.
        /// </summary>
        private static uint _GetPort(string codename) {
            byte[] codenameBytes = Encoding.ASCII.GetBytes(codename);
            Crc32 crc = new Crc32();
            uint checksum = crc.ComputeChecksum(codenameBytes);
            // Keeps the low 14 bits and adds 0xC000, giving 49152 to 65535; a checksum of
            // 0x12345678 gives 0x1678 + 0xC000 = 54904.
            uint port = (checksum & 0x3FFF) + 0xC000;  //49152 to 65535
            return port;
        }

        /// <summary>
        /// Production uses the codename as the first label, Staging and Development add the stg.
        /// and dev. prefixes, and Localhost ignores the codename.
        /// </summary>
        private static string _GetHost(string codename, ServerType serverType) {
            string postfix = ".game-backend.example";
            switch (serverType) {
                case ServerType.Production:
                    return codename + postfix;
                case ServerType.Staging:
                    return "stg." + codename + postfix;
                case ServerType.Development:
                    return "dev." + codename + postfix;
                case ServerType.Localhost:
                    return "localhost";
                default:
                    // Values outside the enum, such as a cast integer, fall back to the Localhost
                    // host.
                    return _GetHost(codename, ServerType.Localhost);
            }
        }

        private static AuthenticatedStream _CreateAuthenticatedStream(NetMessages.ClientInfo clientInfo,
                                                                      string stringAccountId,
                                                                      OnSuccess<NetMessages.CreateAccountResponse> onAuthSuccess,
                                                                      OnFailure onAuthFailure,
                                                                      Stream.Message.IStream lowerStream) {
            return new AuthenticatedStream(clientInfo, stringAccountId, onAuthSuccess, onAuthFailure,
                                           lowerStream);
        }
        #endregion // static_helpers
    }
}
