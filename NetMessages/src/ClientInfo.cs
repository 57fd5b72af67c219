/*
 * Describes the client to the server and is sent nested inside CreateAccountRequest as
 * client_info. Six of its seven fields use a backing field plus a Specified flag that the setter
 * raises, so protobuf-net writes only the values that were assigned. product_version is the
 * exception: it is a plain auto-property with no flag. Unknown fields are preserved through
 * _extensionData.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ClientInfo")]
    public class ClientInfo : IExtensible
    {
        [ProtoMember(1, Name = "os_version")]
        public string os_version
        {
            get { return _os_version; }
            // The same pattern repeats for each optional field: assigning, even null or empty,
            // raises the flag; clearing the flag later keeps the field off the wire.
            set { _os_version = value; os_versionSpecified = true; }
        }
        private string _os_version;

        public bool os_versionSpecified { get; set; }

        [ProtoMember(2, Name = "hw_version")]
        public string hw_version
        {
            get { return _hw_version; }
            set { _hw_version = value; hw_versionSpecified = true; }
        }
        private string _hw_version;

        public bool hw_versionSpecified { get; set; }

        [ProtoMember(3, Name = "device_id")]
        public string device_id
        {
            get { return _device_id; }
            set { _device_id = value; device_idSpecified = true; }
        }
        private string _device_id;

        public bool device_idSpecified { get; set; }

        [ProtoMember(4, Name = "product_name")]
        public string product_name
        {
            get { return _product_name; }
            set { _product_name = value; product_nameSpecified = true; }
        }
        private string _product_name;

        public bool product_nameSpecified { get; set; }

        /// <summary>
        /// Has no Specified companion, so whether it is written depends only on the string being
        /// non-null.
        /// </summary>
        [ProtoMember(5, Name = "product_version")]
        public string product_version { get; set; }

        [ProtoMember(6, Name = "user_name")]
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; user_nameSpecified = true; }
        }
        private string _user_name;

        public bool user_nameSpecified { get; set; }

        [ProtoMember(7, Name = "account_id")]
        public uint account_id
        {
            get { return _account_id; }
            // Because the flag is tracked separately, an explicit account_id of 0 is sent and can
            // be told apart from an account_id that was never set.
            set { _account_id = value; account_idSpecified = true; }
        }
        private uint _account_id;

        public bool account_idSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
