/*
 * Event message with a single required int action, always written, so action 0 is sent explicitly
 * instead of being left to default.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "MultiplayerCoordEvent")]
    public class MultiplayerCoordEvent : IExtensible
    {
        [ProtoMember(1, Name = "action", IsRequired = true)]
        public int action { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
