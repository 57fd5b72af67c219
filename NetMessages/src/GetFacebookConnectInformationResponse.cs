/*
 * Reply with two optional strings, an API key and a session proxy URL. Neither has a Specified
 * flag, so each is written only when non-null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetFacebookConnectInformationResponse")]
    public class GetFacebookConnectInformationResponse : IExtensible
    {
        [ProtoMember(1, Name = "fb_api_key")]
        public string fb_api_key { get; set; }

        [ProtoMember(2, Name = "fb_session_proxy_url")]
        public string fb_session_proxy_url { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
