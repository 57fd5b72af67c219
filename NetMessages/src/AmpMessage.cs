/*
 * Protobuf-net contract for one chat message: sender player id, time stamp and text.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpMessage")]
    public class AmpMessage : IExtensible
    {
        [ProtoMember(1, Name = "player_id", IsRequired = true)]
        public uint player_id { get; set; }

        [ProtoMember(2, Name = "time_stamp", IsRequired = true)]
        public ulong time_stamp { get; set; }

        /// <summary>
        /// Optional, so it can be null when the message arrives without text, while player_id and
        /// time_stamp are required and always written.
        /// </summary>
        [ProtoMember(3, Name = "content")]
        public string content { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
