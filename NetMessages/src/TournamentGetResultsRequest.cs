/*
 * Carries no fields; unknown fields read from the wire are kept in its extension store so they
 * survive re-serialization.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetResultsRequest")]
    public class TournamentGetResultsRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
