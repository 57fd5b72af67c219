/*
 * Response listing group ids as a repeated unsigned field; deserializing appends to the
 * always-present list, so an empty list and an absent field read the same.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetMyGroupsResponse")]
    public class GetMyGroupsResponse : IExtensible
    {
        [ProtoMember(1, Name = "group_id")]
        public List<uint> group_id { get; } = new List<uint>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
