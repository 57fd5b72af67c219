/*
 * Acknowledgement with no fields; extra wire fields are kept in the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CancelDownloadResponse")]
    public class CancelDownloadResponse : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
