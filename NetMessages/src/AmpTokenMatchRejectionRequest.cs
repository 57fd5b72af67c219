/*
 * Protobuf-net contract rejecting a token match; it carries only the token, which is optional on
 * the wire and may decode as null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpTokenMatchRejectionRequest")]
    public class AmpTokenMatchRejectionRequest : IExtensible
    {
        [ProtoMember(1, Name = "token")]
        public Uuid token { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
