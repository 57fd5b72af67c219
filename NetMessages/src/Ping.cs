/*
 * Single-field message: the required unsigned tag is always written, so a value of 0 still appears
 * on the wire.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Ping")]
    public class Ping : IExtensible
    {
        [ProtoMember(1, Name = "tag", IsRequired = true)]
        public uint tag { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
