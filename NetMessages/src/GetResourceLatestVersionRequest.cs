/*
 * Request naming one resource by string id, an optional field that is left out of the encoding
 * while it is null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetResourceLatestVersionRequest")]
    public class GetResourceLatestVersionRequest : IExtensible
    {
        [ProtoMember(1, Name = "resource_id")]
        public string resource_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
