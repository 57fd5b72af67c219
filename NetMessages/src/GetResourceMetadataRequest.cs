/*
 * Request naming a resource and, optionally, a version; the two fields are independent, so a
 * request may carry either, both or neither.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetResourceMetadataRequest")]
    public class GetResourceMetadataRequest : IExtensible
    {
        [ProtoMember(1, Name = "resource_id")]
        public string resource_id { get; set; }

        [ProtoMember(2, Name = "resource_version")]
        public int resource_version
        {
            get { return _resource_version; }
            // Only an explicit assignment raises the flag that lets protobuf-net emit this field;
            // the backing int alone never decides it.
            set { _resource_version = value; resource_versionSpecified = true; }
        }
        private int _resource_version;

        public bool resource_versionSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
