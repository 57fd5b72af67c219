/*
 * Request message carrying first_name, last_name, pin, dob_month, dob_day and a nested ClientInfo;
 * none is required, and each is written only when non-null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PMCreateAccountRequest")]
    public class PMCreateAccountRequest : IExtensible
    {
        [ProtoMember(1, Name = "first_name")]
        public string first_name { get; set; }

        [ProtoMember(2, Name = "last_name")]
        public string last_name { get; set; }

        /// <summary>
        /// pin and both dob fields are strings, so whatever text is assigned passes through
        /// unchanged, including any leading zeros.
        /// </summary>
        [ProtoMember(3, Name = "pin")]
        public string pin { get; set; }

        [ProtoMember(4, Name = "dob_month")]
        public string dob_month { get; set; }

        [ProtoMember(5, Name = "dob_day")]
        public string dob_day { get; set; }

        [ProtoMember(6, Name = "client_info")]
        public ClientInfo client_info { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
