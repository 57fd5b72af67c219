/*
 * Request with no fields; the message type alone asks for the action, and unknown fields go to
 * _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CreateInvitationRequest")]
    public class CreateInvitationRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
