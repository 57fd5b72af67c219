/*
 * Balance query with no fields; the message type itself is the request, and extra fields are kept
 * in the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CoinBalanceRequest")]
    public class CoinBalanceRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
