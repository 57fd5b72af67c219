/*
 * Protobuf-net contract that sends a text message into the match named by match_id.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpSendMessageRequest")]
    public class AmpSendMessageRequest : IExtensible
    {
        [ProtoMember(1, Name = "match_id", IsRequired = true)]
        public uint match_id { get; set; }

        /// <summary>
        /// Optional string, so it may be null on either side; match_id is required.
        /// </summary>
        [ProtoMember(2, Name = "message")]
        public string message { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
