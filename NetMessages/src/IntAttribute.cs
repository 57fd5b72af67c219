/*
 * Key/value pair with an optional string key and a required int value; a value of 0 is still
 * written, and negative values use the ten-byte varint form.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "IntAttribute")]
    public class IntAttribute : IExtensible
    {
        [ProtoMember(1, Name = "key")]
        public string key { get; set; }

        [ProtoMember(2, Name = "value", IsRequired = true)]
        public int value { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
