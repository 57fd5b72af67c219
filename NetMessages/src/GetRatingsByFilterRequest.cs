/*
 * Request whose four optional fields, filter, limit, order and key, mirror those of the
 * rating-count filter request, with nested enums of identical names and values. Setters raise
 * per-field Specified flags, and protobuf-net emits only the fields whose flag is true. A
 * default-valued property is therefore not sent unless it was assigned.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetRatingsByFilterRequest")]
    public class GetRatingsByFilterRequest : IExtensible
    {
        [ProtoMember(1, Name = "filter")]
        public GetRatingsByFilterRequest.FilterType filter
        {
            get { return _filter; }
            set { _filter = value; filterSpecified = true; }
        }
        private GetRatingsByFilterRequest.FilterType _filter;

        public bool filterSpecified { get; set; }

        [ProtoMember(2, Name = "limit")]
        public int limit
        {
            get { return _limit; }
            // A negative limit is written as a ten-byte varint, since int fields use the plain
            // varint form by default.
            set { _limit = value; limitSpecified = true; }
        }
        private int _limit;

        public bool limitSpecified { get; set; }

        [ProtoMember(3, Name = "order")]
        public GetRatingsByFilterRequest.OrderType order
        {
            get { return _order; }
            // Unassigned, order reads as count, value 0, but it stays off the wire until
            // orderSpecified is true.
            set { _order = value; orderSpecified = true; }
        }
        private GetRatingsByFilterRequest.OrderType _order;

        public bool orderSpecified { get; set; }

        [ProtoMember(4, Name = "key")]
        public GetRatingsByFilterRequest.KeyType key
        {
            get { return _key; }
            set { _key = value; keySpecified = true; }
        }
        private GetRatingsByFilterRequest.KeyType _key;

        public bool keySpecified { get; set; }

        /// <summary>
        /// These enum types are distinct from the ones in the rating-count request, so values must
        /// be converted by number; for example, min_order is 2 in both.
        /// </summary>
        [ProtoContract(Name = "FilterType")]
        public enum FilterType
        {
            [ProtoEnum(Name = "rater_id", Value = (int)0)]
            rater_id = 0,

            [ProtoEnum(Name = "fragment_id", Value = (int)1)]
            fragment_id = 1,

            [ProtoEnum(Name = "min_order", Value = (int)2)]
            min_order = 2,
        }

        [ProtoContract(Name = "KeyType")]
        public enum KeyType
        {
            [ProtoEnum(Name = "key_count", Value = (int)0)]
            key_count = 0,
        }

        [ProtoContract(Name = "OrderType")]
        public enum OrderType
        {
            [ProtoEnum(Name = "count", Value = (int)0)]
            count = 0,

            [ProtoEnum(Name = "total_order", Value = (int)1)]
            total_order = 1,
        }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
