/*
 * Empty logout request; with no fields of its own, it encodes only unknown fields retained from a
 * decode.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "LogoutRequest")]
    public class LogoutRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
