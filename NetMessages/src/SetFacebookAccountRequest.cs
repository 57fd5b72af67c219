/*
 * Request carrying a required unsigned 64-bit fb_uid at tag 1, written as a varint even when 0,
 * and an optional fb_session_key string omitted when null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "SetFacebookAccountRequest")]
    public class SetFacebookAccountRequest : IExtensible
    {
        [ProtoMember(1, Name = "fb_uid", IsRequired = true)]
        public ulong fb_uid { get; set; }

        [ProtoMember(2, Name = "fb_session_key")]
        public string fb_session_key { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
