/*
 * Request pairing an unsigned location with an unsigned score, both required, so each is written
 * even at zero and neither can be negative.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostScoreRequest")]
    public class PostScoreRequest : IExtensible
    {
        [ProtoMember(1, Name = "location", IsRequired = true)]
        public uint location { get; set; }

        [ProtoMember(2, Name = "score", IsRequired = true)]
        public uint score { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
