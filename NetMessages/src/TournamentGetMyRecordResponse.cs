/*
 * Answers a record query with the tournament id and a Status, plus three optional values:
 * quantitative, play_times and serialized. Each optional value has a Specified flag that its
 * setter turns on, so only assigned values are serialized.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetMyRecordResponse")]
    public class TournamentGetMyRecordResponse : IExtensible
    {
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        [ProtoMember(2, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(3, Name = "quantitative")]
        public float quantitative
        {
            get { return _quantitative; }
            // Setting 0 still marks the value specified, so a zero is sent rather than dropped;
            // reading it while unspecified gives 0.
            set { _quantitative = value; quantitativeSpecified = true; }
        }
        private float _quantitative;

        public bool quantitativeSpecified { get; set; }

        [ProtoMember(4, Name = "play_times")]
        public uint play_times
        {
            get { return _play_times; }
            // The flag is set by every assignment and cleared only by writing the flag directly,
            // as for the other two values.
            set { _play_times = value; play_timesSpecified = true; }
        }
        private uint _play_times;

        public bool play_timesSpecified { get; set; }

        [ProtoMember(5, Name = "serialized")]
        public byte[] serialized
        {
            get { return _serialized; }
            set { _serialized = value; serializedSpecified = true; }
        }
        private byte[] _serialized;

        public bool serializedSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
