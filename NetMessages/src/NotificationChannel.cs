/*
 * Enum of delivery channels with wire values 0 through 6, fixed by the Value attributes; Popup is
 * 0, so it is what an unset channel field reads as.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationChannel")]
    public enum NotificationChannel
    {
        [ProtoEnum(Name = "Popup", Value = (int)0)]
        Popup = 0,

        [ProtoEnum(Name = "Dialog", Value = (int)1)]
        Dialog = 1,

        [ProtoEnum(Name = "Email", Value = (int)2)]
        Email = 2,

        [ProtoEnum(Name = "Sms", Value = (int)3)]
        Sms = 3,

        [ProtoEnum(Name = "Http", Value = (int)4)]
        Http = 4,

        [ProtoEnum(Name = "Ftp", Value = (int)5)]
        Ftp = 5,

        [ProtoEnum(Name = "Log", Value = (int)6)]
        Log = 6,
    }
}
