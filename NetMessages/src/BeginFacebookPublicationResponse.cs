/*
 * Reply with a required status and an optional permission string. The permission's setter marks it
 * as specified, which lets protobuf-net send it and lets a reader check whether it arrived.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "BeginFacebookPublicationResponse")]
    public class BeginFacebookPublicationResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "permission")]
        public string permission
        {
            get { return _permission; }
            // Raising the flag here means the value is sent even when it is empty; clearing
            // permissionSpecified afterwards suppresses it.
            set { _permission = value; permissionSpecified = true; }
        }
        private string _permission;

        public bool permissionSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
