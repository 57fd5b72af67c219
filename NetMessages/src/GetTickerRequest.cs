/*
 * Request with no fields of its own; only unknown fields kept in its extension store would be
 * encoded.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetTickerRequest")]
    public class GetTickerRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
