/*
 * Request with no fields: the message type alone carries the call, and any fields that arrive are
 * held in the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AuthorizeFacebookAccountRequest")]
    public class AuthorizeFacebookAccountRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
