/*
 * Enum mapped to protobuf with DEFAULT as 0 and IOS as 1, sent as its numeric value.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PlatformType")]
    public enum PlatformType
    {
        [ProtoEnum(Name = "DEFAULT", Value = (int)0)]
        DEFAULT = 0,

        [ProtoEnum(Name = "IOS", Value = (int)1)]
        IOS = 1,
    }
}
