/*
 * Pairs a required int id with a repeated RatingCount list, the same field layout as
 * SubmitRatingCountsRequest, so the two encode identically for equal data.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "SubmittedCount")]
    public class SubmittedCount : IExtensible
    {
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public int id { get; set; }

        [ProtoMember(2, Name = "rcounts")]
        public List<RatingCount> rcounts { get; } = new List<RatingCount>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
