/*
 * Request with no fields; the message type carries the call, and any incoming fields are held in
 * the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ForgetTwitterAuthorizationRequest")]
    public class ForgetTwitterAuthorizationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
