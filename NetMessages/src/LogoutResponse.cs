/*
 * Empty logout reply with no status field, so its body carries no data beyond retained unknown
 * fields.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "LogoutResponse")]
    public class LogoutResponse : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
