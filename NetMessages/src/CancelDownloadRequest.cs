/*
 * Request naming a download by its unsigned download_id, the same field name that
 * DownloadResourceResponse reports. Marked required, so an id of 0 is still written.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CancelDownloadRequest")]
    public class CancelDownloadRequest : IExtensible
    {
        [ProtoMember(1, Name = "download_id", IsRequired = true)]
        public uint download_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
