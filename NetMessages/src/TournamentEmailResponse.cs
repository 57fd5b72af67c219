/*
 * Has no fields at all; the only thing it can hold is unknown fields read from the wire, which go
 * into its extension store.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentEmailResponse")]
    public class TournamentEmailResponse : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
