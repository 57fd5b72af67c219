/*
 * Enum with members 1 and 2 and no zero member, so default(EventHandler) names no member.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "EventHandler")]
    public enum EventHandler
    {
        [ProtoEnum(Name = "OnClick", Value = (int)1)]
        OnClick = 1,

        [ProtoEnum(Name = "OnGainFocus", Value = (int)2)]
        OnGainFocus = 2,
    }
}
