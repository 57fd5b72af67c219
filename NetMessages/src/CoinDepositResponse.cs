/*
 * Deposit reply giving the resulting signed balance, which is always written because it is
 * required, plus the optional transaction id string, which is omitted when null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinDepositResponse")]
    public class CoinDepositResponse : IExtensible
    {
        [ProtoMember(1, Name = "balance", IsRequired = true)]
        public int balance { get; set; }

        [ProtoMember(2, Name = "transaction_id")]
        public string transaction_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
