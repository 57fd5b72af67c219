/*
 * Returns a repeated list of TournamentResult that is created empty and is never null.
 * protobuf-net appends each decoded result to it, and an empty list adds nothing to the output.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetResultsResponse")]
    public class TournamentGetResultsResponse : IExtensible
    {
        [ProtoMember(1, Name = "results")]
        public List<TournamentResult> results { get; } = new List<TournamentResult>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
