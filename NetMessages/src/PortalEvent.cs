/*
 * Protobuf enum with two members, SERVICE_PURCHASE at 0 and NON_COMPLETE_PURCHASE at 1, carried on
 * the wire by number.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PortalEvent")]
    public enum PortalEvent
    {
        [ProtoEnum(Name = "SERVICE_PURCHASE", Value = (int)0)]
        SERVICE_PURCHASE = 0,

        [ProtoEnum(Name = "NON_COMPLETE_PURCHASE", Value = (int)1)]
        NON_COMPLETE_PURCHASE = 1,
    }
}
