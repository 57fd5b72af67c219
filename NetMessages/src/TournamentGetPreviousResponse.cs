/*
 * Returns a repeated list of TournamentSchedule and a repeated list of float percentiles. Both are
 * getter-only and created empty, so they are never null; protobuf-net adds the items it reads to
 * those instances, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetPreviousResponse")]
    public class TournamentGetPreviousResponse : IExtensible
    {
        [ProtoMember(1, Name = "schedules")]
        public List<TournamentSchedule> schedules { get; } = new List<TournamentSchedule>();

        [ProtoMember(2, Name = "percentiles")]
        public List<float> percentiles { get; } = new List<float>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
