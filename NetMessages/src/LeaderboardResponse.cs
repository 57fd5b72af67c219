/*
 * Leaderboard reply holding a list of Entry records and an optional PlayerEntry. Entry pairs an
 * optional name with a required unsigned score. PlayerEntry wraps an Entry together with its
 * required index.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "LeaderboardResponse")]
    public class LeaderboardResponse : IExtensible
    {
        /// <summary>
        /// Entries keep the order in which they were encoded.
        /// </summary>
        [ProtoMember(1, Name = "entries")]
        public List<LeaderboardResponse.Entry> entries { get; } = new List<LeaderboardResponse.Entry>();

        /// <summary>
        /// Null when the reply has no player entry, in which case the field is omitted.
        /// </summary>
        [ProtoMember(2, Name = "player_entry")]
        public LeaderboardResponse.PlayerEntry player_entry { get; set; }

        [ProtoContract(Name = "Entry")]
        public class Entry : IExtensible
        {
            [ProtoMember(1, Name = "name")]
            public string name { get; set; }

            [ProtoMember(2, Name = "score", IsRequired = true)]
            public uint score { get; set; }

            private IExtension _extensionData;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
            }
        }

        [ProtoContract(Name = "PlayerEntry")]
        public class PlayerEntry : IExtensible
        {
            [ProtoMember(1, Name = "entry")]
            public LeaderboardResponse.Entry entry { get; set; }

            /// <summary>
            /// Required, so an index of 0 is still written; on read, an unsent index would also
            /// show as 0, so this value alone cannot signal absence.
            /// </summary>
            [ProtoMember(2, Name = "entry_index", IsRequired = true)]
            public uint entry_index { get; set; }

            private IExtension _extensionData;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
            }
        }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
