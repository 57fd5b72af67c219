/*
 * Request for members of the listed groups, given as a repeated uint group_id, plus an optional
 * include_me flag raised by its setter.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetGroupMembersRequest")]
    public class GetGroupMembersRequest : IExtensible
    {
        /// <summary>
        /// Created with the object and without a setter, so it is never null. Deserialization
        /// appends to it, and an empty list sends no ids.
        /// </summary>
        [ProtoMember(1, Name = "group_id")]
        public List<uint> group_id { get; } = new List<uint>();

        [ProtoMember(2, Name = "include_me")]
        public bool include_me
        {
            get { return _include_me; }
            set { _include_me = value; include_meSpecified = true; }
        }
        private bool _include_me;

        public bool include_meSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
