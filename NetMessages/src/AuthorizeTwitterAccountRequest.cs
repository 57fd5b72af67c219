/*
 * Request with no fields: the message type alone carries the call, and unknown incoming fields are
 * held in the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AuthorizeTwitterAccountRequest")]
    public class AuthorizeTwitterAccountRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
