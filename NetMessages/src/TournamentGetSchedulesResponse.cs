/*
 * Returns the schedules as a repeated TournamentSchedule list. The list is built empty at
 * construction and is never null, and an empty answer with no extension data serializes to zero
 * bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetSchedulesResponse")]
    public class TournamentGetSchedulesResponse : IExtensible
    {
        [ProtoMember(1, Name = "schedules")]
        public List<TournamentSchedule> schedules { get; } = new List<TournamentSchedule>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
