/*
 * Reply with a required status and a repeated list of Group messages. The list exists from
 * construction and has no setter, so readers can iterate it without a null check.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetGroupMembersResponse")]
    public class GetGroupMembersResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "groups")]
        public List<Group> groups { get; } = new List<Group>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
