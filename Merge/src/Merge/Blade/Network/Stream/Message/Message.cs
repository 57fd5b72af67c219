/*
 * Pairs a decoded message header with the body bytes that followed it; Parser builds one per
 * complete frame, and the Header and MessageData properties return the underscore fields set by
 * the constructor.
 */
namespace Merge.Blade.Network.Stream.Message
{
    public class Message
    {
        public Message(NetMessages.Header header, byte[] messageData)
        {
            _header = header;
            _messageData = messageData;
        }

        public NetMessages.Header Header
        {
            get { return _header; }
        }

        public byte[] MessageData
        {
            get { return _messageData; }
        }

        public NetMessages.Header header;
        public byte[] messageData;


        // Private members
        public NetMessages.Header _header;
        public byte[] _messageData;
    }
}
