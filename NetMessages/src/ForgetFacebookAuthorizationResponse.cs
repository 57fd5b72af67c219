/*
 * Empty acknowledgement message; fields it does not declare are kept in _extensionData so they are
 * not lost.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ForgetFacebookAuthorizationResponse")]
    public class ForgetFacebookAuthorizationResponse : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
