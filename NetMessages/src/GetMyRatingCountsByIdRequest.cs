/*
 * Request holding a repeated list of int ids; the list is created with the object, so callers add
 * ids to it rather than assigning a new list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetMyRatingCountsByIdRequest")]
    public class GetMyRatingCountsByIdRequest : IExtensible
    {
        [ProtoMember(1, Name = "ids")]
        public List<int> ids { get; } = new List<int>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
