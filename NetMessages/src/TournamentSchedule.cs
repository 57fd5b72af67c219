/*
 * Describes one tournament: an id, a genre, an optional name, a TournamentStatus, start and end
 * times, and optional serialized bytes. Every field except name and serialized is required, so
 * protobuf-net writes it even when it holds its default value.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentSchedule")]
    public class TournamentSchedule : IExtensible
    {
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public uint id { get; set; }

        [ProtoMember(2, Name = "genre", IsRequired = true)]
        public int genre { get; set; }

        [ProtoMember(3, Name = "name")]
        public string name { get; set; }

        [ProtoMember(4, Name = "status", IsRequired = true)]
        public TournamentStatus status { get; set; }

        /// <summary>
        /// Both times are unsigned 64-bit values, so neither can be negative, and a zero time is
        /// still written because each is required.
        /// </summary>
        [ProtoMember(5, Name = "start_time", IsRequired = true)]
        public ulong start_time { get; set; }

        [ProtoMember(6, Name = "end_time", IsRequired = true)]
        public ulong end_time { get; set; }

        [ProtoMember(7, Name = "serialized")]
        public byte[] serialized { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
