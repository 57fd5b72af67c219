/*
 * Pairs a signed value with an unsigned count, both required; SubmitRatingCountsRequest and
 * SubmittedCount hold lists of these.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RatingCount")]
    public class RatingCount : IExtensible
    {
        [ProtoMember(1, Name = "value", IsRequired = true)]
        public int value { get; set; }

        /// <summary>
        /// Typed uint, so count starts at 0 and cannot go negative.
        /// </summary>
        [ProtoMember(2, Name = "count", IsRequired = true)]
        public uint count { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
