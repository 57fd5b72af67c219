/*
 * Carries 128 bits as two required unsigned 64-bit halves, high_int and low_int. Both are always
 * written, so an all-zero value still sends both fields.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Uuid")]
    public class Uuid : IExtensible
    {
        [ProtoMember(1, Name = "high_int", IsRequired = true)]
        public ulong high_int { get; set; }

        [ProtoMember(2, Name = "low_int", IsRequired = true)]
        public ulong low_int { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
