/*
 * Request listing schedule ids to delete as repeated unsigned ints; an empty list writes nothing,
 * so with no extension data the request then encodes to zero bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationDeleteSchedulesRequest")]
    public class NotificationDeleteSchedulesRequest : IExtensible
    {
        [ProtoMember(1, Name = "schedule_ids")]
        public List<uint> schedule_ids { get; } = new List<uint>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
