/*
 * Names one invitation by its invitation_code string, field 1. The field is optional, so a null
 * code yields a message with no fields.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "WithdrawInvitationRequest")]
    public class WithdrawInvitationRequest : IExtensible
    {
        [ProtoMember(1, Name = "invitation_code")]
        public string invitation_code { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
