/*
 * Request message holding one required unsigned switch_setting at tag 1, always written even when
 * zero, plus an extension store that keeps unknown fields across decode and re-encode.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationSetCategorySwitchRequest")]
    public class NotificationSetCategorySwitchRequest : IExtensible
    {
        [ProtoMember(1, Name = "switch_setting", IsRequired = true)]
        public uint switch_setting { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
