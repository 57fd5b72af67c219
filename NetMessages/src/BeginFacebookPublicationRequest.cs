/*
 * Request with no fields: the message type is the whole payload, and extra wire fields are kept in
 * _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "BeginFacebookPublicationRequest")]
    public class BeginFacebookPublicationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
