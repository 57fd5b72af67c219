/*
 * Protobuf-net contract with no declared fields, so the message type alone makes the request for
 * matches.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpGetMatchesRequest")]
    public class AmpGetMatchesRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
