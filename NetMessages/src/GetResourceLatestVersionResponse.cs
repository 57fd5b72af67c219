/*
 * Reply giving a required status and, optionally, the resource's latest version number.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetResourceLatestVersionResponse")]
    public class GetResourceLatestVersionResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "resource_version")]
        public int resource_version
        {
            get { return _resource_version; }
            // The setter marks the version as present, so a reply that sets version 0 still sends
            // it. One that never sets it leaves the field out, and readers see
            // resource_versionSpecified as false.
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
