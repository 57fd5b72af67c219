/*
 * Protobuf-net contract for a pending token-match ticket from the get-matches reply: its token,
 * optional client bytes and a required check-in time.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpTokenMatchTicket")]
    public class AmpTokenMatchTicket : IExtensible
    {
        [ProtoMember(1, Name = "token")]
        public Uuid token { get; set; }

        /// <summary>
        /// Uses the Specified flag pattern: assigning sets client_dataSpecified, and protobuf-net
        /// writes field 2 only while it is true.
        /// </summary>
        [ProtoMember(2, Name = "client_data")]
        public byte[] client_data
        {
            get { return _client_data; }
            set { _client_data = value; client_dataSpecified = true; }
        }
        private byte[] _client_data;

        public bool client_dataSpecified { get; set; }

        [ProtoMember(3, Name = "checkin_time", IsRequired = true)]
        public ulong checkin_time { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
