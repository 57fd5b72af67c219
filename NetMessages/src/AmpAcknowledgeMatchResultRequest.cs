/*
 * Protobuf-net contract asking the server to acknowledge a match result, identified by its match
 * id.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpAcknowledgeMatchResultRequest")]
    public class AmpAcknowledgeMatchResultRequest : IExtensible
    {
        /// <summary>
        /// Field 1 on the wire; required, so a zero id is still written.
        /// </summary>
        [ProtoMember(1, Name = "match_id", IsRequired = true)]
        public uint match_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
