/*
 * Request with no fields; the message type alone is the call, and extra fields are kept in
 * _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "EndFacebookPublicationRequest")]
    public class EndFacebookPublicationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
