/*
 * Request carrying one required PortalEvent at tag 1; @event is escaped because event is a C#
 * keyword, while the wire name stays event.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostPortalEventRequest")]
    public class PostPortalEventRequest : IExtensible
    {
        [ProtoMember(1, Name = "event", IsRequired = true)]
        public PortalEvent @event { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
