/*
 * Reply echoing a repeated list of transaction ids. The list is built at construction and has no
 * setter, so callers add to it and never replace it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinConfirmTransactionResponse")]
    public class CoinConfirmTransactionResponse : IExtensible
    {
        [ProtoMember(1, Name = "transaction_ids")]
        public List<string> transaction_ids { get; } = new List<string>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
