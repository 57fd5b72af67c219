/*
 * Field-less request; an instance serializes to an empty body apart from any unknown fields it has
 * retained.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetServerVersionRequest")]
    public class GetServerVersionRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
