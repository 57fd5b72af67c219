/*
 * Feedback request with two required unsigned ids, a schedule id and a device token id; both are
 * written on every encode, even when a value is 0.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationAddFeedbackRequest")]
    public class NotificationAddFeedbackRequest : IExtensible
    {
        [ProtoMember(1, Name = "schedule_id", IsRequired = true)]
        public uint schedule_id { get; set; }

        [ProtoMember(2, Name = "device_token_id", IsRequired = true)]
        public uint device_token_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
