/*
 * Deposit request with an optional transaction id string and a required unsigned amount. The
 * unsigned type rules out a negative amount, and an amount of 0 is still serialized.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinDepositRequest")]
    public class CoinDepositRequest : IExtensible
    {
        [ProtoMember(1, Name = "transaction_id")]
        public string transaction_id { get; set; }

        [ProtoMember(2, Name = "amount", IsRequired = true)]
        public uint amount { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
