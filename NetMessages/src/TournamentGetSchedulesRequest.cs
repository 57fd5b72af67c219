/*
 * Queries schedules by genre, status and a start_time to end_time window. All four fields are
 * marked required, so each is written even when zero, and status here is a plain int, unlike the
 * TournamentStatus-typed status of TournamentSchedule.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetSchedulesRequest")]
    public class TournamentGetSchedulesRequest : IExtensible
    {
        [ProtoMember(1, Name = "genre", IsRequired = true)]
        public int genre { get; set; }

        [ProtoMember(2, Name = "status", IsRequired = true)]
        public int status { get; set; }

        [ProtoMember(3, Name = "start_time", IsRequired = true)]
        public ulong start_time { get; set; }

        [ProtoMember(4, Name = "end_time", IsRequired = true)]
        public ulong end_time { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
