/*
 * Reply with a required status and a repeated list of RatingCount entries; an empty list writes
 * nothing, so a reply with no counts encodes as the status alone.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetRatingCountSumsResponse")]
    public class GetRatingCountSumsResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "rcounts")]
        public List<RatingCount> rcounts { get; } = new List<RatingCount>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
