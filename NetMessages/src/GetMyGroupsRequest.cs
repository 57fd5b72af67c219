/*
 * Protobuf message with no declared fields; an instance encodes to zero bytes unless unknown
 * fields read from a peer are held in its extension store.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetMyGroupsRequest")]
    public class GetMyGroupsRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
