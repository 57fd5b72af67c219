/*
 * Request adding a repeated list of NotificationSchedule entries, plus an optional string
 * transaction_id. The matching reply type also has a transaction_id string field, and a null id is
 * left off the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationAddSchedulesRequest")]
    public class NotificationAddSchedulesRequest : IExtensible
    {
        [ProtoMember(1, Name = "schedules")]
        public List<NotificationSchedule> schedules { get; } = new List<NotificationSchedule>();

        [ProtoMember(2, Name = "transaction_id")]
        public string transaction_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
