/*
 * Request with no fields; the message type alone asks for the data, and unknown fields are kept in
 * _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetFacebookConnectInformationRequest")]
    public class GetFacebookConnectInformationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
