/*
 * Reply carrying a required unsigned tournament_id at tag 1 beside a required Status at tag 2;
 * both are written even at zero.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentAddRecordResponse")]
    public class TournamentAddRecordResponse : IExtensible
    {
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        [ProtoMember(2, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
