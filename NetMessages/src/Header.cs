/*
 * Fixed-layout header whose three required unsigned fields are all encoded as fixed32. With no
 * extension data, it always encodes to 15 bytes: three one-byte tags plus three 4-byte values.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Header")]
    public class Header : IExtensible
    {
        [ProtoMember(1, Name = "length", IsRequired = true, DataFormat = DataFormat.FixedSize)]
        public uint length { get; set; }

        /// <summary>
        /// FixedSize keeps each value at 4 bytes regardless of magnitude; switching to varint would
        /// make the header's size depend on the numbers.
        /// </summary>
        [ProtoMember(2, Name = "transaction_id", IsRequired = true, DataFormat = DataFormat.FixedSize)]
        public uint transaction_id { get; set; }

        [ProtoMember(3, Name = "command_id", IsRequired = true, DataFormat = DataFormat.FixedSize)]
        public uint command_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
