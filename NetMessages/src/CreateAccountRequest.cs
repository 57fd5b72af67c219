/*
 * Account-creation request with a string account id and a nested ClientInfo message. The field
 * numbers skip from 1 to 3, so an incoming field 2 is not bound to a property and lands in the
 * extension data.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CreateAccountRequest")]
    public class CreateAccountRequest : IExtensible
    {
        [ProtoMember(1, Name = "string_account_id")]
        public string string_account_id { get; set; }

        [ProtoMember(3, Name = "client_info")]
        public ClientInfo client_info { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
