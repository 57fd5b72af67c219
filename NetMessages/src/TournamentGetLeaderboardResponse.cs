/*
 * Returns a tournament's id and Status, a repeated list of TournamentRecord entries, and
 * optionally a single record and a rank. The list is created empty and is never null, and members
 * without IsRequired are left out of the output when unset.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetLeaderboardResponse")]
    public class TournamentGetLeaderboardResponse : IExtensible
    {
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        [ProtoMember(2, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(3, Name = "player_records")]
        public List<TournamentRecord> player_records { get; } = new List<TournamentRecord>();

        [ProtoMember(4, Name = "my_record")]
        public TournamentRecord my_record { get; set; }

        [ProtoMember(5, Name = "my_rank")]
        public uint my_rank
        {
            get { return _my_rank; }
            // Any assignment sets my_rankSpecified, including zero, and protobuf-net's Specified
            // convention then writes field 5; a rank never assigned stays absent from the output.
            set { _my_rank = value; my_rankSpecified = true; }
        }
        private uint _my_rank;

        public bool my_rankSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
