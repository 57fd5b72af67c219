/*
 * Carries one optional email address as protobuf field 1; a null address is simply left out when
 * the message is serialized.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentEmailRequest")]
    public class TournamentEmailRequest : IExtensible
    {
        [ProtoMember(1, Name = "email_address")]
        public string email_address { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
