/*
 * Query with four optional filters: channel, category, start_time and end_time. Each has a
 * Specified flag that its setter raises and that decides whether protobuf-net writes the field. An
 * unset filter is left off the wire entirely rather than sent as zero.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationGetSchedulesRequest")]
    public class NotificationGetSchedulesRequest : IExtensible
    {
        [ProtoMember(1, Name = "channel")]
        public NotificationChannel channel
        {
            get { return _channel; }
            // Popup has value 0, so only the flag separates a Popup filter from having no channel
            // filter at all.
            set { _channel = value; channelSpecified = true; }
        }
        private NotificationChannel _channel;

        public bool channelSpecified { get; set; }

        [ProtoMember(2, Name = "category")]
        public uint category
        {
            get { return _category; }
            set { _category = value; categorySpecified = true; }
        }
        private uint _category;

        public bool categorySpecified { get; set; }

        [ProtoMember(3, Name = "start_time")]
        public ulong start_time
        {
            get { return _start_time; }
            // start_time and end_time are unsigned 64-bit varints; a value up to 127 takes one
            // byte, and larger values grow by one byte per 7 bits.
            set { _start_time = value; start_timeSpecified = true; }
        }
        private ulong _start_time;

        public bool start_timeSpecified { get; set; }

        [ProtoMember(4, Name = "end_time")]
        public ulong end_time
        {
            get { return _end_time; }
            set { _end_time = value; end_timeSpecified = true; }
        }
        private ulong _end_time;

        public bool end_timeSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
