/*
 * Protobuf-net contract for the send-message reply: a required status and an optional
 * conversation.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpSendMessageResponse")]
    public class AmpSendMessageResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        /// <summary>
        /// Stays null when the reply carries no conversation, so check it before reading its
        /// messages.
        /// </summary>
        [ProtoMember(2, Name = "conversation")]
        public AmpConversation conversation { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
