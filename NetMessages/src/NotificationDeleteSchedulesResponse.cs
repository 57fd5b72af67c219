/*
 * Reply with a required status and a repeated list of unsigned schedule ids, the same element type
 * as the delete request's list, appended to on read in wire order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationDeleteSchedulesResponse")]
    public class NotificationDeleteSchedulesResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "schedule_ids")]
        public List<uint> schedule_ids { get; } = new List<uint>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
