/*
 * Request with no fields; the message type itself carries the action, and extra fields are held in
 * the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ForgetFacebookAuthorizationRequest")]
    public class ForgetFacebookAuthorizationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
