/*
 * Sends no fields; its extension store keeps any unknown fields that arrive when it is
 * deserialized.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetPreviousRequest")]
    public class TournamentGetPreviousRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
