/*
 * Pairs an optional string key with an optional nested Map; a null value is omitted, which is
 * where a nesting branch ends.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "MapAttribute")]
    public class MapAttribute : IExtensible
    {
        [ProtoMember(1, Name = "key")]
        public string key { get; set; }

        [ProtoMember(2, Name = "value")]
        public Map value { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
