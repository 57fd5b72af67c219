/*
 * Describes a rating definition: a required id, an optional name, required opening and closing
 * timestamps, and required min and max values. It also holds optional min and max counts and a
 * repeat flag, each tracked by a Specified flag, and a repeated list of RatingLabel entries.
 * Required fields are written even at zero, and the int fields use plain varints, so negatives
 * take ten bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "Rating")]
    public class Rating : IExtensible
    {
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public int id { get; set; }

        [ProtoMember(2, Name = "name")]
        public string name { get; set; }

        [ProtoMember(3, Name = "opening_time_stamp", IsRequired = true)]
        public ulong opening_time_stamp { get; set; }

        [ProtoMember(4, Name = "closing_time_stamp", IsRequired = true)]
        public ulong closing_time_stamp { get; set; }

        [ProtoMember(5, Name = "min_value", IsRequired = true)]
        public int min_value { get; set; }

        [ProtoMember(6, Name = "max_value", IsRequired = true)]
        public int max_value { get; set; }

        [ProtoMember(7, Name = "min_value_count")]
        public int min_value_count
        {
            get { return _min_value_count; }
            set { _min_value_count = value; min_value_countSpecified = true; }
        }
        private int _min_value_count;

        public bool min_value_countSpecified { get; set; }

        [ProtoMember(8, Name = "max_value_count")]
        public int max_value_count
        {
            get { return _max_value_count; }
            set { _max_value_count = value; max_value_countSpecified = true; }
        }
        private int _max_value_count;

        public bool max_value_countSpecified { get; set; }

        [ProtoMember(9, Name = "allow_repeat_values")]
        public bool allow_repeat_values
        {
            get { return _allow_repeat_values; }
            // Setting false still marks the flag present, so false then goes on the wire at tag 9,
            // unlike a field that was never set.
            set { _allow_repeat_values = value; allow_repeat_valuesSpecified = true; }
        }
        private bool _allow_repeat_values;

        public bool allow_repeat_valuesSpecified { get; set; }

        /// <summary>
        /// Get-only list that decoding appends to; each RatingLabel is written as a nested message
        /// under tag 10.
        /// </summary>
        [ProtoMember(10, Name = "labels")]
        public List<RatingLabel> labels { get; } = new List<RatingLabel>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
