/*
 * Returns a repeated TournamentRecord list. The list holds no tournament ids of its own, so each
 * entry is tied to a tournament only through its record's tournament_id field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetWinnersResponse")]
    public class TournamentGetWinnersResponse : IExtensible
    {
        [ProtoMember(1, Name = "player_records")]
        public List<TournamentRecord> player_records { get; } = new List<TournamentRecord>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
