/*
 * Reply with a required Status plus optional uuid and comment strings, each paired with a
 * Specified flag that protobuf-net uses to decide whether to write it.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentConfigResponse")]
    public class TournamentConfigResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "uuid")]
        public string uuid
        {
            get { return _uuid; }
            // Every assignment, including null, turns uuidSpecified on; set uuidSpecified to false
            // to omit uuid.
            set { _uuid = value; uuidSpecified = true; }
        }
        private string _uuid;

        public bool uuidSpecified { get; set; }

        [ProtoMember(3, Name = "comment")]
        public string comment
        {
            get { return _comment; }
            set { _comment = value; commentSpecified = true; }
        }
        private string _comment;

        public bool commentSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
