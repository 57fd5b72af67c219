/*
 * Describes one scheduled notification as a protobuf-net message. Fields marked IsRequired are
 * written even at their default value, and alert is written only when non-null. Sound, image and
 * status each pair a value with a Specified flag that decides whether the field is present.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationSchedule")]
    public class NotificationSchedule : IExtensible
    {
        [ProtoMember(1, Name = "channel", IsRequired = true)]
        public NotificationChannel channel { get; set; }

        [ProtoMember(2, Name = "category", IsRequired = true)]
        public uint category { get; set; }

        [ProtoMember(3, Name = "dispatch_time", IsRequired = true)]
        public ulong dispatch_time { get; set; }

        [ProtoMember(4, Name = "alert")]
        public string alert { get; set; }

        [ProtoMember(5, Name = "badge", IsRequired = true)]
        public uint badge { get; set; }

        [ProtoMember(6, Name = "sound")]
        public string sound
        {
            get { return _sound; }
            // Every assignment sets soundSpecified, even null or the default, so presence means
            // the setter ran; set the flag back to false to leave the field out.
            set { _sound = value; soundSpecified = true; }
        }
        private string _sound;

        public bool soundSpecified { get; set; }

        [ProtoMember(7, Name = "image")]
        public string image
        {
            get { return _image; }
            set { _image = value; imageSpecified = true; }
        }
        private string _image;

        public bool imageSpecified { get; set; }

        [ProtoMember(8, Name = "status")]
        public uint status
        {
            get { return _status; }
            // For example, status = 0 still marks the field present, so tag 8 is written with
            // value 0.
            set { _status = value; statusSpecified = true; }
        }
        private uint _status;

        public bool statusSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
