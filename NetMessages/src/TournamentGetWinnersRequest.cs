/*
 * Asks about several tournaments at once through a repeated list of uint ids. The list starts
 * empty, and because it is not packed, protobuf-net writes one field entry per id.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetWinnersRequest")]
    public class TournamentGetWinnersRequest : IExtensible
    {
        [ProtoMember(1, Name = "tournament_ids")]
        public List<uint> tournament_ids { get; } = new List<uint>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
