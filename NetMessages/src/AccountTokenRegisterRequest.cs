/*
 * Protobuf-net contract for a request that registers a device token together with a platform
 * value.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AccountTokenRegisterRequest")]
    public class AccountTokenRegisterRequest : IExtensible
    {
        [ProtoMember(1, Name = "device_token")]
        public string device_token { get; set; }

        /// <summary>
        /// Required, so protobuf-net writes the platform even when it holds the enum's default
        /// value.
        /// </summary>
        [ProtoMember(2, Name = "platform", IsRequired = true)]
        public PlatformType platform { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
