/*
 * Protobuf-net contract for a match: its id, genre, creation time, player count and progress
 * limit, the per-player games and an optional conversation.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpMatch")]
    public class AmpMatch : IExtensible
    {
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public uint id { get; set; }

        [ProtoMember(2, Name = "genre", IsRequired = true)]
        public uint genre { get; set; }

        [ProtoMember(3, Name = "create_time", IsRequired = true)]
        public ulong create_time { get; set; }

        [ProtoMember(4, Name = "player_count", IsRequired = true)]
        public uint player_count { get; set; }

        [ProtoMember(5, Name = "max_progress", IsRequired = true)]
        public uint max_progress { get; set; }

        /// <summary>
        /// One AmpGame per entry; the list starts empty and is filled as entries are decoded.
        /// </summary>
        [ProtoMember(6, Name = "games")]
        public List<AmpGame> games { get; } = new List<AmpGame>();

        /// <summary>
        /// Not required; with no conversation on the wire this stays null, unlike the lists.
        /// </summary>
        [ProtoMember(7, Name = "conversation")]
        public AmpConversation conversation { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
