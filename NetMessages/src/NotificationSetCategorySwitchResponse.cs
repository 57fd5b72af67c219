/*
 * Reply to a category switch request: a required Status at tag 1 and an optional switch_count at
 * tag 2 whose presence switch_countSpecified tracks.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "NotificationSetCategorySwitchResponse")]
    public class NotificationSetCategorySwitchResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "switch_count")]
        public uint switch_count
        {
            get { return _switch_count; }
            // Setting 0 still marks the count present; a reader should check switch_countSpecified
            // to tell an absent count from zero.
            set { _switch_count = value; switch_countSpecified = true; }
        }
        private uint _switch_count;

        public bool switch_countSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
