/*
 * Protobuf enum of five products numbered 0 to 4, with product_unknown at 0 as the value an unset
 * Product reads as; values travel as numbers.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Product")]
    public enum Product
    {
        [ProtoEnum(Name = "product_unknown", Value = (int)0)]
        product_unknown = 0,

        [ProtoEnum(Name = "product_blade", Value = (int)1)]
        product_blade = 1,

        [ProtoEnum(Name = "product_rewind", Value = (int)2)]
        product_rewind = 2,

        [ProtoEnum(Name = "product_shoot", Value = (int)3)]
        product_shoot = 3,

        [ProtoEnum(Name = "product_isaac", Value = (int)4)]
        product_isaac = 4,
    }
}
