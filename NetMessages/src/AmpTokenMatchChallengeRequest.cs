/*
 * Protobuf-net contract challenging with a token: the token, a required progress limit and
 * optional client bytes, the same shape as the acceptance request plus max_progress.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpTokenMatchChallengeRequest")]
    public class AmpTokenMatchChallengeRequest : IExtensible
    {
        [ProtoMember(1, Name = "token")]
        public Uuid token { get; set; }

        [ProtoMember(2, Name = "max_progress", IsRequired = true)]
        public uint max_progress { get; set; }

        /// <summary>
        /// The setter sets client_dataSpecified; that flag, not a null check, decides whether field
        /// 3 is written.
        /// </summary>
        [ProtoMember(3, Name = "client_data")]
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
