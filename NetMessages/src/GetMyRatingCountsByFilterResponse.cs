/*
 * Reply carrying a status, which protobuf-net always writes because it is marked required, and a
 * repeated list of SubmittedCount entries that starts empty and is appended to on read.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetMyRatingCountsByFilterResponse")]
    public class GetMyRatingCountsByFilterResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "scounts")]
        public List<SubmittedCount> scounts { get; } = new List<SubmittedCount>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
