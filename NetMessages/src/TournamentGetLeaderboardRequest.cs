/*
 * Asks for the leaderboard of the tournament given by tournament_id, with a count. Both are
 * required uints, so both go on the wire even when zero.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetLeaderboardRequest")]
    public class TournamentGetLeaderboardRequest : IExtensible
    {
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        [ProtoMember(2, Name = "count", IsRequired = true)]
        public uint count { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
