/*
 * Group record pairing a required unsigned id, written even when it is 0, with a repeated list of
 * GroupMember entries that the decoder appends to in wire order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Group")]
    public class Group : IExtensible
    {
        [ProtoMember(1, Name = "group_id", IsRequired = true)]
        public uint group_id { get; set; }

        [ProtoMember(2, Name = "members")]
        public List<GroupMember> members { get; } = new List<GroupMember>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
