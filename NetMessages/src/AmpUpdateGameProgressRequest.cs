/*
 * Protobuf-net contract reporting progress in a match: match id, cumulative score and progress,
 * all required, plus optional client bytes. Its score, progress and client_data mirror the same
 * fields of AmpGame.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpUpdateGameProgressRequest")]
    public class AmpUpdateGameProgressRequest : IExtensible
    {
        [ProtoMember(1, Name = "match_id", IsRequired = true)]
        public uint match_id { get; set; }

        [ProtoMember(2, Name = "cumulative_score", IsRequired = true)]
        public float cumulative_score { get; set; }

        [ProtoMember(3, Name = "progress", IsRequired = true)]
        public uint progress { get; set; }

        /// <summary>
        /// Written only while client_dataSpecified is true, which the setter turns on.
        /// </summary>
        [ProtoMember(4, Name = "client_data")]
        public byte[] client_data
        {
            get { return _client_data; }
            set { _client_data = value; client_dataSpecified = true; }
        }
        private byte[] _client_data;

        public bool client_dataSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
