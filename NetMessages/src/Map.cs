/*
 * Typed attribute bag holding separate repeated lists of int, float, bool, string and nested map
 * attributes under field numbers 1 to 5. Because MapAttribute holds a Map, maps can nest to any
 * depth. Each list is appended to on read in wire order, so duplicate keys from the wire are kept
 * side by side rather than merged.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Map")]
    public class Map : IExtensible
    {
        [ProtoMember(1, Name = "int_attributes")]
        public List<IntAttribute> int_attributes { get; } = new List<IntAttribute>();

        [ProtoMember(2, Name = "float_attributes")]
        public List<FloatAttribute> float_attributes { get; } = new List<FloatAttribute>();

        [ProtoMember(3, Name = "bool_attributes")]
        public List<BoolAttribute> bool_attributes { get; } = new List<BoolAttribute>();

        [ProtoMember(4, Name = "string_attributes")]
        public List<StringAttribute> string_attributes { get; } = new List<StringAttribute>();

        [ProtoMember(5, Name = "map_attributes")]
        public List<MapAttribute> map_attributes { get; } = new List<MapAttribute>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
