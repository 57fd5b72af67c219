/*
 * Server endpoint message: an optional host string and a required unsigned port; a port of 0 is
 * still written, and the uint type does not cap the port at 65535.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Server")]
    public class Server : IExtensible
    {
        [ProtoMember(1, Name = "host")]
        public string host { get; set; }

        [ProtoMember(2, Name = "port", IsRequired = true)]
        public uint port { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
