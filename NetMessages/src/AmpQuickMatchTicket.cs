/*
 * Protobuf-net contract for a pending quick-match ticket, listed in the get-matches reply, holding
 * just its required check-in time.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpQuickMatchTicket")]
    public class AmpQuickMatchTicket : IExtensible
    {
        [ProtoMember(1, Name = "checkin_time", IsRequired = true)]
        public ulong checkin_time { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
