/*
 * Reply listing result ids as repeated strings under tag 1, the same layout as the request,
 * appended into the get-only list on decode.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentConfirmResultsResponse")]
    public class TournamentConfirmResultsResponse : IExtensible
    {
        [ProtoMember(1, Name = "result_ids")]
        public List<string> result_ids { get; } = new List<string>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
