/*
 * Leaderboard query with three required fields: a location, a time window and a player scope, the
 * last two drawn from the nested enums. All three are written on every encode, even at their zero
 * values.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "LeaderboardRequest")]
    public class LeaderboardRequest : IExtensible
    {
        [ProtoMember(1, Name = "location", IsRequired = true)]
        public uint location { get; set; }

        /// <summary>
        /// Left unset, the window is Last24h, because that member has value 0.
        /// </summary>
        [ProtoMember(2, Name = "time_filter", IsRequired = true)]
        public LeaderboardRequest.TimeFilter time_filter { get; set; }

        /// <summary>
        /// Likewise, the scope defaults to All, value 0.
        /// </summary>
        [ProtoMember(3, Name = "player_filter", IsRequired = true)]
        public LeaderboardRequest.PlayerFilter player_filter { get; set; }

        [ProtoContract(Name = "PlayerFilter")]
        public enum PlayerFilter
        {
            [ProtoEnum(Name = "All", Value = (int)0)]
            All = 0,

            [ProtoEnum(Name = "Local", Value = (int)1)]
            Local = 1,
        }

        /// <summary>
        /// Wire values are fixed by the Value attributes; Forever travels as 2.
        /// </summary>
        [ProtoContract(Name = "TimeFilter")]
        public enum TimeFilter
        {
            [ProtoEnum(Name = "Last24h", Value = (int)0)]
            Last24h = 0,

            [ProtoEnum(Name = "LastWeek", Value = (int)1)]
            LastWeek = 1,

            [ProtoEnum(Name = "Forever", Value = (int)2)]
            Forever = 2,
        }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
