/*
 * Holds one tournament result: a tournament_id, a float quantitative value and optional serialized
 * bytes. The two required fields are written even when zero, and serialized is dropped when null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentRecord")]
    public class TournamentRecord : IExtensible
    {
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        [ProtoMember(2, Name = "quantitative", IsRequired = true)]
        public float quantitative { get; set; }

        [ProtoMember(3, Name = "serialized")]
        public byte[] serialized { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
