/*
 * Request that pairs an invitation code with an accept-or-decline choice, serialized with
 * protobuf-net.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AnswerInvitationRequest")]
    public class AnswerInvitationRequest : IExtensible
    {
        [ProtoMember(1, Name = "invitation_code")]
        public string invitation_code { get; set; }

        /// <summary>
        /// Marked required, so a decline (false) is still written explicitly instead of being
        /// dropped as a default.
        /// </summary>
        [ProtoMember(2, Name = "accept_invitation", IsRequired = true)]
        public bool accept_invitation { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
