/*
 * Empty acknowledgement message; fields it does not declare are kept in _extensionData on read.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ForgetTwitterAuthorizationResponse")]
    public class ForgetTwitterAuthorizationResponse : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
