/*
 * Request with no fields; serializing a fresh instance produces zero bytes, since no extension
 * data exists yet.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetUserNameRequest")]
    public class GetUserNameRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
