/*
 * Protobuf-net contract for the acceptance reply: a required status and an optional AmpMatch.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpTokenMatchAcceptanceResponse")]
    public class AmpTokenMatchAcceptanceResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        /// <summary>
        /// Left null when the reply carries no match, so check it before use.
        /// </summary>
        [ProtoMember(2, Name = "match")]
        public AmpMatch match { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
