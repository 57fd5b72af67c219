/*
 * Reply carrying a signed int balance, marked required so a zero balance is still written. The
 * type also allows negative values.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinBalanceResponse")]
    public class CoinBalanceResponse : IExtensible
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
