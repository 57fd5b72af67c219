/*
 * Reply with a required status and two optional results, an authorization flag and a URL string.
 * Each optional value has a matching Specified flag that protobuf-net checks before writing it, so
 * an unset value is never sent.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AuthorizeFacebookAccountResponse")]
    public class AuthorizeFacebookAccountResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "is_authorized")]
        public bool is_authorized
        {
            get { return _is_authorized; }
            // Any assignment raises the flag, so an explicit false is sent; setting
            // is_authorizedSpecified back to false afterwards leaves the field off the wire.
            set { _is_authorized = value; is_authorizedSpecified = true; }
        }
        private bool _is_authorized;

        public bool is_authorizedSpecified { get; set; }

        [ProtoMember(3, Name = "oauth_url")]
        public string oauth_url
        {
            get { return _oauth_url; }
            set { _oauth_url = value; oauth_urlSpecified = true; }
        }
        private string _oauth_url;

        public bool oauth_urlSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
