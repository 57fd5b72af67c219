/*
 * Reply to an invitation answer that holds only a required status. Fields this class does not
 * declare are kept in the extension object.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AnswerInvitationResponse")]
    public class AnswerInvitationResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
