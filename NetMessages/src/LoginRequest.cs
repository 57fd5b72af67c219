/*
 * Login request with a required unsigned account field and an optional ClientInfo at field 3.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "LoginRequest")]
    public class LoginRequest : IExtensible
    {
        [ProtoMember(1, Name = "string_account_id", IsRequired = true)]
        public uint string_account_id { get; set; }

        /// <summary>
        /// Field number 2 is unused here; a field 2 sent by a peer is kept in the extension store
        /// instead of being lost.
        /// </summary>
        [ProtoMember(3, Name = "client_info")]
        public ClientInfo client_info { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
