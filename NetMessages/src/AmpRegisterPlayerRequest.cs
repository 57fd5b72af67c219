/*
 * Protobuf-net contract with no declared fields; the message type alone makes the
 * player-registration request.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpRegisterPlayerRequest")]
    public class AmpRegisterPlayerRequest : IExtensible
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
