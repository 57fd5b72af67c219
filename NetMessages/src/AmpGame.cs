/*
 * Protobuf-net contract for one player's game within a match: player id, nickname, progress, a
 * confirmation flag, a running score and two optional byte blobs. Each blob is paired with a
 * Specified flag that protobuf-net reads to decide whether to write the field.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpGame")]
    public class AmpGame : IExtensible
    {
        [ProtoMember(1, Name = "player_id", IsRequired = true)]
        public uint player_id { get; set; }

        [ProtoMember(2, Name = "nickname")]
        public string nickname { get; set; }

        [ProtoMember(3, Name = "progress", IsRequired = true)]
        public uint progress { get; set; }

        /// <summary>
        /// Required, so false is still written to the wire.
        /// </summary>
        [ProtoMember(4, Name = "confirmed", IsRequired = true)]
        public bool confirmed { get; set; }

        [ProtoMember(5, Name = "cumulative_score", IsRequired = true)]
        public float cumulative_score { get; set; }

        /// <summary>
        /// The setter also sets client_dataSpecified, so assigning a value is what makes the field
        /// get written; clearing the flag afterwards leaves it out.
        /// </summary>
        [ProtoMember(6, Name = "client_data")]
        public byte[] client_data
        {
            get { return _client_data; }
            set { _client_data = value; client_dataSpecified = true; }
        }
        private byte[] _client_data;

        public bool client_dataSpecified { get; set; }

        /// <summary>
        /// Same Specified pattern as client_data, for field 7.
        /// </summary>
        [ProtoMember(7, Name = "client_match_data")]
        public byte[] client_match_data
        {
            get { return _client_match_data; }
            set { _client_match_data = value; client_match_dataSpecified = true; }
        }
        private byte[] _client_match_data;

        public bool client_match_dataSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
