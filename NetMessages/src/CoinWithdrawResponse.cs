/*
 * Withdrawal reply with a required status and a required signed balance, both always serialized,
 * plus an optional transaction id string. A zero balance is still sent.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinWithdrawResponse")]
    public class CoinWithdrawResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "balance", IsRequired = true)]
        public int balance { get; set; }

        [ProtoMember(3, Name = "transaction_id")]
        public string transaction_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
