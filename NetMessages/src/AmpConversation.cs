/*
 * Protobuf-net contract for a conversation, held as an ordered list of AmpMessage entries.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpConversation")]
    public class AmpConversation : IExtensible
    {
        /// <summary>
        /// Get-only and starting empty, so readers can iterate it without a null check; decoded
        /// messages are added to it.
        /// </summary>
        [ProtoMember(1, Name = "messages")]
        public List<AmpMessage> messages { get; } = new List<AmpMessage>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
