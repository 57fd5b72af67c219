/*
 * Protobuf-net message with a required status and zero or more ratings, which keeps unrecognized
 * wire fields in an extension store.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetRatingsByFilterResponse")]
    public class GetRatingsByFilterResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        /// <summary>
        /// Get-only and created up front, so the list is never null and deserialization appends
        /// into it.
        /// </summary>
        [ProtoMember(2, Name = "ratings")]
        public List<Rating> ratings { get; } = new List<Rating>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
