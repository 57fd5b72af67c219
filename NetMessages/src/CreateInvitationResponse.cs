/*
 * Reply with a required status and an optional invitation code. The code is sent only once its
 * setter has run and raised invitation_codeSpecified.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CreateInvitationResponse")]
    public class CreateInvitationResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "invitation_code")]
        public string invitation_code
        {
            get { return _invitation_code; }
            // After deserialization the flag is true only if field 2 appeared on the wire, so
            // check it before using the code.
            set { _invitation_code = value; invitation_codeSpecified = true; }
        }
        private string _invitation_code;

        public bool invitation_codeSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
