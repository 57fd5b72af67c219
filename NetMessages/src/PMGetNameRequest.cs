/*
 * Request with no declared fields; with nothing in the extension store it encodes to an empty
 * body, and any fields it receives land in that store.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PMGetNameRequest")]
    public class PMGetNameRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
