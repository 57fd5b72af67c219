/*
 * Request that sets the balance to a signed int value directly. Because the value is required, a
 * target of 0 is still transmitted rather than dropped.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinSetRequest")]
    public class CoinSetRequest : IExtensible
    {
        [ProtoMember(1, Name = "balance", IsRequired = true)]
        public int balance { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
