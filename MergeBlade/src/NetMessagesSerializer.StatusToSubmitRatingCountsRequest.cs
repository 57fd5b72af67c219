/*
 * Converts three NetMessages types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write/Read pair per type that the compiler picks by
 * the parameter type. The Status enum goes through a fixed table of wire numbers, while
 * StringAttribute and SubmitRatingCountsRequest are encoded as messages made of numbered fields.
 * SubmitRatingCountsRequest hands each RatingCount to that type's own Write and Read overloads,
 * wrapping each call in sub-item start and end calls that frame the nested message. The message
 * readers create their target lazily, record it with NoteObject, keep unknown fields as extension
 * data, and always return an instance. The matching writers send those kept fields back after the
 * known ones, so a read followed by a write keeps fields this code does not name.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a Status as protobuf field 1 with wire type Variant, so the value follows its own
        /// field header. For example, ACCOUNT_ID_IS_INVALID becomes the header byte 8, from (1
        /// &lt;&lt; 3) | 0, followed by the varint 9. Every wire number in the table is at most
        /// 101, which is below 128, so each value takes exactly one byte after the header.
        /// </summary>
        private static void Write(global::NetMessages.Status obj, ProtoBuf.ProtoWriter dest)
        {
            // The field header is written before the branch chain runs. A value that matches no
            // branch therefore reaches ThrowEnumException after the header is already in the
            // writer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The wire number comes from this chain of literals, not from the enum's underlying
            // value. The branches are tested from top to bottom and the first match wins. Adding a
            // Status member means adding a branch here and a case with the same number in Read.
            // Otherwise writing the new member throws, and reading its number falls to Read's
            // default case.
            if (obj == global::NetMessages.Status.SUCCESS) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == global::NetMessages.Status.USER_NAME_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == global::NetMessages.Status.USER_NAME_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == global::NetMessages.Status.ACCOUNT_ID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            else if (obj == global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            else if (obj == global::NetMessages.Status.OS_VERSION_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            else if (obj == global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            else if (obj == global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            else if (obj == global::NetMessages.Status.HW_VERSION_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            else if (obj == global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            else if (obj == global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            else if (obj == global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            else if (obj == global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(20, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT) ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            else if (obj == global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS) ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            else if (obj == global::NetMessages.Status.FACEBOOK_UID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            else if (obj == global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            else if (obj == global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING) ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            else if (obj == global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET) ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            else if (obj == global::NetMessages.Status.FACEBOOK_API_IS_BORKEN) ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            else if (obj == global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT) ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            else if (obj == global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG) ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            else if (obj == global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE) ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            else if (obj == global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER) ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            else if (obj == global::NetMessages.Status.GROUP_ID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            else if (obj == global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED) ProtoBuf.ProtoWriter.WriteInt32(36, dest);
            else if (obj == global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED) ProtoBuf.ProtoWriter.WriteInt32(37, dest);
            else if (obj == global::NetMessages.Status.INVITATION_DOES_NOT_EXIST) ProtoBuf.ProtoWriter.WriteInt32(38, dest);
            else if (obj == global::NetMessages.Status.INVITATION_GUEST_IS_HOST) ProtoBuf.ProtoWriter.WriteInt32(39, dest);
            else if (obj == global::NetMessages.Status.RESOURCE_ID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(40, dest);
            else if (obj == global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(41, dest);
            else if (obj == global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(42, dest);
            else if (obj == global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(43, dest);
            else if (obj == global::NetMessages.Status.RATING_ID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(44, dest);
            else if (obj == global::NetMessages.Status.RATING_FILTER_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(45, dest);
            else if (obj == global::NetMessages.Status.RATING_LIMIT_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(46, dest);
            else if (obj == global::NetMessages.Status.RATING_ORDER_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(47, dest);
            else if (obj == global::NetMessages.Status.RATING_KEY_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(48, dest);
            else if (obj == global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE) ProtoBuf.ProtoWriter.WriteInt32(49, dest);
            else if (obj == global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED) ProtoBuf.ProtoWriter.WriteInt32(50, dest);
            else if (obj == global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE) ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            else if (obj == global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE) ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            else if (obj == global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED) ProtoBuf.ProtoWriter.WriteInt32(53, dest);
            else if (obj == global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED) ProtoBuf.ProtoWriter.WriteInt32(54, dest);
            else if (obj == global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED) ProtoBuf.ProtoWriter.WriteInt32(55, dest);
            else if (obj == global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE) ProtoBuf.ProtoWriter.WriteInt32(56, dest);
            else if (obj == global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT) ProtoBuf.ProtoWriter.WriteInt32(57, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID) ProtoBuf.ProtoWriter.WriteInt32(58, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID) ProtoBuf.ProtoWriter.WriteInt32(59, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID) ProtoBuf.ProtoWriter.WriteInt32(60, dest);
            else if (obj == global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS) ProtoBuf.ProtoWriter.WriteInt32(61, dest);
            else if (obj == global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND) ProtoBuf.ProtoWriter.WriteInt32(62, dest);
            else if (obj == global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING) ProtoBuf.ProtoWriter.WriteInt32(63, dest);
            else if (obj == global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT) ProtoBuf.ProtoWriter.WriteInt32(64, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID) ProtoBuf.ProtoWriter.WriteInt32(65, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE) ProtoBuf.ProtoWriter.WriteInt32(66, dest);
            else if (obj == global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST) ProtoBuf.ProtoWriter.WriteInt32(67, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING) ProtoBuf.ProtoWriter.WriteInt32(68, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_NOT_ENTER) ProtoBuf.ProtoWriter.WriteInt32(69, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR) ProtoBuf.ProtoWriter.WriteInt32(70, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING) ProtoBuf.ProtoWriter.WriteInt32(71, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE) ProtoBuf.ProtoWriter.WriteInt32(72, dest);
            else if (obj == global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION) ProtoBuf.ProtoWriter.WriteInt32(73, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE) ProtoBuf.ProtoWriter.WriteInt32(74, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE) ProtoBuf.ProtoWriter.WriteInt32(75, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH) ProtoBuf.ProtoWriter.WriteInt32(76, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON) ProtoBuf.ProtoWriter.WriteInt32(77, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA) ProtoBuf.ProtoWriter.WriteInt32(78, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT) ProtoBuf.ProtoWriter.WriteInt32(79, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET) ProtoBuf.ProtoWriter.WriteInt32(80, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE) ProtoBuf.ProtoWriter.WriteInt32(81, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED) ProtoBuf.ProtoWriter.WriteInt32(82, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX) ProtoBuf.ProtoWriter.WriteInt32(83, dest);
            else if (obj == global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION) ProtoBuf.ProtoWriter.WriteInt32(84, dest);
            else if (obj == global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE) ProtoBuf.ProtoWriter.WriteInt32(85, dest);
            else if (obj == global::NetMessages.Status.FOREIGN_LOGIN_FAILURE) ProtoBuf.ProtoWriter.WriteInt32(86, dest);
            else if (obj == global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED) ProtoBuf.ProtoWriter.WriteInt32(87, dest);
            else if (obj == global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED) ProtoBuf.ProtoWriter.WriteInt32(88, dest);
            else if (obj == global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE) ProtoBuf.ProtoWriter.WriteInt32(89, dest);
            else if (obj == global::NetMessages.Status.AMP_INVALID_MATCH_ID) ProtoBuf.ProtoWriter.WriteInt32(90, dest);
            else if (obj == global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING) ProtoBuf.ProtoWriter.WriteInt32(91, dest);
            else if (obj == global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED) ProtoBuf.ProtoWriter.WriteInt32(92, dest);
            else if (obj == global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS) ProtoBuf.ProtoWriter.WriteInt32(93, dest);
            else if (obj == global::NetMessages.Status.AMP_USER_NAME_MISSING) ProtoBuf.ProtoWriter.WriteInt32(94, dest);
            else if (obj == global::NetMessages.Status.AMP_HAS_NOT_REGISTERED) ProtoBuf.ProtoWriter.WriteInt32(95, dest);
            else if (obj == global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT) ProtoBuf.ProtoWriter.WriteInt32(96, dest);
            else if (obj == global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID) ProtoBuf.ProtoWriter.WriteInt32(97, dest);
            else if (obj == global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED) ProtoBuf.ProtoWriter.WriteInt32(98, dest);
            else if (obj == global::NetMessages.Status.INVALID_CLIENT_VERSION) ProtoBuf.ProtoWriter.WriteInt32(100, dest);
            else if (obj == global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE) ProtoBuf.ProtoWriter.WriteInt32(101, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        /// <summary>
        /// Turns one varint into a Status using the same number table that Write uses. Only the
        /// value is consumed here, and no field header is read, so the reader must already be
        /// positioned on the value. Any number without a case throws instead of producing a Status.
        /// </summary>
        private static global::NetMessages.Status Read(global::NetMessages.Status obj, ProtoBuf.ProtoReader source)
        {
            // The initial default is never returned. Every path either assigns a matched member or
            // throws in the default case.
            global::NetMessages.Status result = default(global::NetMessages.Status);
            // Protobuf int32 values are varints, so a negative number read here is simply an
            // unmatched value and goes to the default case.
            int value = source.ReadInt32();
            // The wire numbers are not contiguous. For example, 5 to 8, 10 and 99 have no case, so
            // receiving any of them throws just like an out-of-range number.
            switch (value)
            {
                // Wire number 0 maps to SUCCESS, which is also the number Write emits for SUCCESS.
                case 0: result = global::NetMessages.Status.SUCCESS; break;
                case 1: result = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                case 2: result = global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                case 3: result = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                case 4: result = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                // The numbering jumps from 4 to 9 here, matching the gap in Write's chain. A
                // payload carrying 5 is rejected rather than mapped to a nearby member.
                case 9: result = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                case 11: result = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                case 12: result = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                case 13: result = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                case 14: result = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                case 15: result = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                case 16: result = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                case 17: result = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                case 18: result = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                case 19: result = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                case 20: result = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                case 21: result = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                case 22: result = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                case 23: result = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                case 24: result = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                case 25: result = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                case 26: result = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                case 27: result = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                case 28: result = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                case 29: result = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                case 30: result = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                case 31: result = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                case 32: result = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                case 33: result = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                case 34: result = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                case 35: result = global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
                case 36: result = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                case 37: result = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                case 38: result = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                case 39: result = global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                case 40: result = global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                case 41: result = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                case 42: result = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                case 43: result = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                case 44: result = global::NetMessages.Status.RATING_ID_IS_INVALID; break;
                case 45: result = global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                case 46: result = global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                case 47: result = global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                case 48: result = global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
                case 49: result = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                case 50: result = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                case 51: result = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                case 52: result = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                case 53: result = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                case 54: result = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                case 55: result = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                case 56: result = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                case 57: result = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                case 58: result = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                case 59: result = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                case 60: result = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                case 61: result = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                case 62: result = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                case 63: result = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                case 64: result = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                case 65: result = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                case 66: result = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                case 67: result = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                case 68: result = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                case 69: result = global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                case 70: result = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                case 71: result = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                case 72: result = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                case 73: result = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                case 74: result = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                case 75: result = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                case 76: result = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                case 77: result = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                case 78: result = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                case 79: result = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                case 80: result = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                case 81: result = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                case 82: result = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                case 83: result = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                case 84: result = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                case 85: result = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                case 86: result = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                case 87: result = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                case 88: result = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                case 89: result = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                case 90: result = global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                case 91: result = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                case 92: result = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                case 93: result = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                case 94: result = global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
                case 95: result = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                case 96: result = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                case 97: result = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                case 98: result = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                // The numbering jumps from 98 to 100, so 99 reaches the default case.
                case 100: result = global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
                case 101: result = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                // ThrowEnumException reports the unmatched number together with the Status type,
                // so control never reaches the return with the placeholder result.
                default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
            }
            // This return is reached only after one of the cases above has assigned result.
            return result;
        }

        /// <summary>
        /// Writes a StringAttribute as up to two length-delimited string fields, key as field 1 and
        /// value as field 2, followed by any unknown fields kept from an earlier read. For example,
        /// a key of "a" becomes the header byte 10, from (1 &lt;&lt; 3) | 2, then the length 1,
        /// then the byte for 'a'.
        /// </summary>
        private static void Write(global::NetMessages.StringAttribute obj, ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects subclasses. Their extra members would not be written
            // here, so the mismatch throws instead of being dropped without notice.
            if (obj.GetType() != typeof(global::NetMessages.StringAttribute)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.StringAttribute), obj.GetType());
            // One local is reused for both string members, so key and value are each read from obj
            // exactly once.
            string tmp;
            tmp = obj.key;
            // A null key writes nothing at all, not even a header. When the message is read back,
            // the key is left at whatever the constructor gave it.
            if (tmp != null)
            {
                // Wire type String is the length-prefixed form. WriteString emits the byte length
                // before the string's bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            // The value is handled the same way as the key: it is written only when it is not
            // null.
            tmp = obj.value;
            if (tmp != null)
            {
                // Field 2 follows field 1, so a StringAttribute with both members set always has
                // key before value on the wire.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            // This replays any fields that Read kept through AppendExtensionData. It runs last, so
            // unknown fields always follow the known ones in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads StringAttribute fields until ReadFieldHeader returns 0 or less, which marks the
        /// end of the message or of the enclosing sub-item. If obj is passed in, the fields are
        /// merged into it. If obj is null, an instance is created when the first field arrives, or
        /// after the loop when there are no fields.
        /// </summary>
        private static global::NetMessages.StringAttribute Read(global::NetMessages.StringAttribute obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Each pass reads one field header. A repeated field is handled again on a later pass,
            // so the last occurrence of key or value wins.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Every case repeats the null check and creates the instance before touching
                    // it. This is why a message whose first field is field 2, or an unknown field,
                    // still has a target to write into.
                    case 1:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are filled in.
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            // ReadString consumes the length prefix and the bytes of field 1.
                            var tmp = source.ReadString();
                            // A null result leaves any key already on obj as it was, rather than
                            // clearing it.
                            if (tmp != null) obj.key = tmp;
                        }
                        break;
                    // Field 2 fills value, using the same lazy creation and null check that field
                    // 1 uses for key.
                    case 2:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            var tmp = source.ReadString();
                            // If value arrives twice, the second assignment replaces the first.
                            if (tmp != null) obj.value = tmp;
                        }
                        break;
                    // Any field number other than 1 or 2 is stored on obj as extension data
                    // instead of being skipped. This keeps it available for the Write overload to
                    // send back out.
                    default:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        // AppendExtensionData consumes the current field from the reader, so the
                        // loop moves on to the next header.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // For an empty message, such as a zero-length sub-item, the loop never runs. This
            // creates the instance so the caller always gets a StringAttribute rather than null.
            if (obj == null)
            {
                var __ret = new global::NetMessages.StringAttribute();
                ProtoBuf.ProtoReader.NoteObject(__ret, source);
                obj = __ret;
            }
            return obj;
        }

        /// <summary>
        /// Writes a SubmitRatingCountsRequest as field 1 for id, then one field 2 entry for each
        /// RatingCount in rcounts, then any kept extension data.
        /// </summary>
        private static void Write(global::NetMessages.SubmitRatingCountsRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are rejected here for the same reason as in the StringAttribute writer:
            // their extra members would not be written.
            if (obj.GetType() != typeof(global::NetMessages.SubmitRatingCountsRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.SubmitRatingCountsRequest), obj.GetType());
            // The id is written on every call, even when it is 0, because nothing skips default
            // values here. In protobuf int32 encoding, a negative id takes ten bytes after the
            // header.
            int tmp = obj.id;
            // Field 1 uses wire type Variant, so the header byte is 8, from (1 << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            // rcounts is read once into a local, and the loop walks that reference.
            System.Collections.Generic.List<global::NetMessages.RatingCount> list = obj.rcounts;
            // A null list and an empty list produce the same output, because neither one writes
            // any field 2 bytes.
            if (list != null) {
                // Items are written in list order, and Read appends them in the order it meets
                // them. The order therefore survives a write followed by a read.
                foreach (var item in list) {
                    // Each item gets its own field 2 header, from (2 << 3) | 2 = 18. This
                    // repeated, unpacked form is what the reader's do-while loop consumes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed frame for the nested message and
                    // returns a token that must go back to EndSubItem. The RatingCount's bytes are
                    // written inside this frame.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // The static type of item is RatingCount, so this call goes to the RatingCount
                    // overload of Write rather than back into this method.
                    Write(item, dest);
                    // EndSubItem closes the frame opened by this item's token, fixing up the
                    // length prefix. Start and end calls must pair up one for one, in order.
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            // Extension data follows the known fields, matching the order used by the
            // StringAttribute writer.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads SubmitRatingCountsRequest fields until the message or enclosing sub-item ends. It
        /// reads id from field 1 and one RatingCount per field 2 entry, keeps any other field as
        /// extension data, and never returns null.
        /// </summary>
        private static global::NetMessages.SubmitRatingCountsRequest Read(global::NetMessages.SubmitRatingCountsRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The loop ends when ReadFieldHeader returns 0 or less. For a nested request, this
            // happens at the end of the sub-item frame opened by the caller.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field 1 holds id, and the instance is created first if this is the first
                    // field seen.
                    case 1:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            // id is assigned without a null or range check. Any int the reader
                            // decodes is accepted, and a later field 1 overwrites an earlier one.
                            int tmp = source.ReadInt32();
                            obj.id = tmp;
                        }
                        break;
                    // Field 2 starts a run of RatingCount entries, and the inner loop reads the
                    // whole run of back-to-back field 2 entries at once.
                    case 2:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            // Items are appended to the list that obj already holds. A request
                            // merged from more than one run of field 2 therefore collects every
                            // item, in wire order.
                            var list = obj.rcounts;
                            if (list == null) list = new System.Collections.Generic.List<global::NetMessages.RatingCount>();
                            // FieldNumber is the current field, which is always 2 in this case.
                            // Saving it lets TryReadFieldHeader test for more entries of the same
                            // field.
                            fieldNumber = source.FieldNumber;
                            // A do-while is used because the header of the first entry has already
                            // been consumed by the outer loop, so at least one item must be read
                            // before any check.
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // this item's bytes. The nested read can therefore only consume
                                // the one RatingCount.
                                var tok2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The null cast selects the RatingCount overload of Read and
                                // passes no existing instance into it.
                                var newItem = Read((global::NetMessages.RatingCount)null, source);
                                // EndSubItem checks that the nested read stopped at the frame's
                                // end and restores the outer limit. It must receive the token
                                // returned by the matching StartSubItem.
                                ProtoBuf.ProtoReader.EndSubItem(tok2, source);
                                // Each decoded item is added as soon as its frame is closed, so
                                // the list keeps the order in which the items arrived.
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        // When TryReadFieldHeader sees a field other than 2, that header is left
                        // unconsumed. The outer loop's ReadFieldHeader then picks it up, so a
                        // field after the run is not lost.
                        break;
                    // Unknown field numbers are kept on obj as extension data, which the writer
                    // sends back after id and rcounts.
                    default:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        // AppendExtensionData consumes the unknown field, which lets the outer
                        // loop continue with the next header.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty request, with no fields, still produces a new instance here. The caller
            // never receives null from this method.
            if (obj == null)
            {
                var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                ProtoBuf.ProtoReader.NoteObject(__ret, source);
                obj = __ret;
            }
            // The returned object is either the obj passed in with fields merged into it, or the
            // instance created on the way through.
            return obj;
        }
    }}
#pragma warning restore CS3021
#pragma warning restore IDE1006
