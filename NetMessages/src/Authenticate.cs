/*
 * Message with one optional authentication string. When the string is null, protobuf-net leaves
 * field 1 off the wire, and unknown fields are kept in _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Authenticate")]
    public class Authenticate : IExtensible
    {
        [ProtoMember(1, Name = "authentication")]
        public string authentication { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
